/*
 * Holds two texts and six groups of one-byte values, each group one function code and twelve
 * parameter bytes, and records for each value whether it was assigned outside loading. Each
 * property setter stores its value and raises the matching Changed flag unless the inherited
 * LoadingFromPIF is true. The two text setters first apply an 18-character limit: they log any
 * breach and then throw a ValidationException unless IgnoreLoadException is set. XPathGetter and
 * XPathSetter reach every property by a case-insensitive name and convert through the inherited
 * converter. XPathSetter assigns through the property setters, so the length rule and flag logic
 * apply there too.
 */
using BasePanel;
using BasePanel.Log;
using System;
using System.ComponentModel;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// Uses three inherited members: LoadingFromPIF and IgnoreLoadException, read as booleans by
    /// the setters, and converter, used for all string conversion in the XPath methods. There are
    /// 80 values in all, two strings and 78 bytes. Each value has a private backing field, a public
    /// property and a public Changed flag that share one name stem, so adding a value means adding
    /// a field, property, flag, constructor line and a case in both XPath switches.
    /// </summary>
    public class CustomCommandItem : BaseSubItem
    {
        /// <summary>
        /// Backing store for CustomFunctionTextFirstLanguage. It is not assigned in the
        /// constructor, so it stays null until a setter or XPathSetter writes it, and the getter
        /// returns that null as is.
        /// </summary>
        private string m_CustomFunctionTextFirstLanguage;
        /// <summary>
        /// Backing store for the second-language text, kept apart from the first. Each of the two
        /// setters checks the 18-character limit on its own, so one text can be too long while the
        /// other is valid.
        /// </summary>
        private string m_CustomFunctionTextSecondLanguage;
        /// <summary>
        /// Logger taken from RPSLog.LogSingleton when the object is created. Only the two text
        /// setters use it, to record a length breach before any exception is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        //Function1
        private byte m_FunctionCode1;
        /// <summary>
        /// Parameter bytes of group 1, numbered 1 to 12. In every ParameterG_N name the first
        /// number is the group (1 to 6) and the second is the position (1 to 12), and groups 2 to 6
        /// below follow the same layout. No setter checks these fields, so any byte from 0 to 255
        /// is stored as given.
        /// </summary>
        private byte m_Parameter1_1;
        private byte m_Parameter1_2;
        private byte m_Parameter1_3;
        private byte m_Parameter1_4;
        private byte m_Parameter1_5;
        private byte m_Parameter1_6;
        private byte m_Parameter1_7;
        private byte m_Parameter1_8;
        private byte m_Parameter1_9;
        private byte m_Parameter1_10;
        private byte m_Parameter1_11;
        private byte m_Parameter1_12;
        //Function2
        private byte m_FunctionCode2;
        /// <summary>
        /// Group 2 parameter bytes. In this class they are written only through the Parameter2_N
        /// setters, which XPathSetter also calls, so every write to them goes through the
        /// LoadingFromPIF check.
        /// </summary>
        private byte m_Parameter2_1;
        private byte m_Parameter2_2;
        private byte m_Parameter2_3;
        private byte m_Parameter2_4;
        private byte m_Parameter2_5;
        private byte m_Parameter2_6;
        private byte m_Parameter2_7;
        private byte m_Parameter2_8;
        private byte m_Parameter2_9;
        private byte m_Parameter2_10;
        private byte m_Parameter2_11;
        private byte m_Parameter2_12;
        //Function3
        private byte m_FunctionCode3;
        /// <summary>
        /// Group 3 parameter bytes, laid out like group 1. They start at 0 because the constructor
        /// sets only the Changed flags and never these fields.
        /// </summary>
        private byte m_Parameter3_1;
        private byte m_Parameter3_2;
        private byte m_Parameter3_3;
        private byte m_Parameter3_4;
        private byte m_Parameter3_5;
        private byte m_Parameter3_6;
        private byte m_Parameter3_7;
        private byte m_Parameter3_8;
        private byte m_Parameter3_9;
        private byte m_Parameter3_10;
        private byte m_Parameter3_11;
        private byte m_Parameter3_12;
        //Function4
        private byte m_FunctionCode4;
        /// <summary>
        /// Group 4 parameter bytes. Their names must match the case keys in XPathGetter and
        /// XPathSetter once lowercased, so renaming a property means updating both switches as
        /// well.
        /// </summary>
        private byte m_Parameter4_1;
        private byte m_Parameter4_2;
        private byte m_Parameter4_3;
        private byte m_Parameter4_4;
        private byte m_Parameter4_5;
        private byte m_Parameter4_6;
        private byte m_Parameter4_7;
        private byte m_Parameter4_8;
        private byte m_Parameter4_9;
        private byte m_Parameter4_10;
        private byte m_Parameter4_11;
        private byte m_Parameter4_12;
        //Function5
        private byte m_FunctionCode5;
        /// <summary>
        /// Group 5 parameter bytes, each paired with a ChangedParameter5_N flag further down that
        /// its setter raises.
        /// </summary>
        private byte m_Parameter5_1;
        private byte m_Parameter5_2;
        private byte m_Parameter5_3;
        private byte m_Parameter5_4;
        private byte m_Parameter5_5;
        private byte m_Parameter5_6;
        private byte m_Parameter5_7;
        private byte m_Parameter5_8;
        private byte m_Parameter5_9;
        private byte m_Parameter5_10;
        private byte m_Parameter5_11;
        private byte m_Parameter5_12;
        //Function6
        private byte m_FunctionCode6;
        /// <summary>
        /// Group 6 parameter bytes, the last group. Both XPath switches end with these twelve
        /// names.
        /// </summary>
        private byte m_Parameter6_1;
        private byte m_Parameter6_2;
        private byte m_Parameter6_3;
        private byte m_Parameter6_4;
        private byte m_Parameter6_5;
        private byte m_Parameter6_6;
        private byte m_Parameter6_7;
        private byte m_Parameter6_8;
        private byte m_Parameter6_9;
        private byte m_Parameter6_10;
        private byte m_Parameter6_11;
        private byte m_Parameter6_12;

        #region Changed Flag properties

        /// <summary>
        /// Change flag for the first-language text. Its setter raises it only while LoadingFromPIF
        /// is false, and nothing in this class clears it after the constructor. The setter does not
        /// compare against the old value, so assigning the same text again outside loading still
        /// sets it to true. The flag also has a public setter, so code outside can reset it.
        /// </summary>
        public bool ChangedCustomFunctionTextFirstLanguage { get; set; }
        /// <summary>
        /// Change flag for the second-language text. A null, empty or whitespace-only value still
        /// raises it outside loading, because the length check only skips such values and does not
        /// reject them.
        /// </summary>
        public bool ChangedCustomFunctionTextSecondLanguage { get; set; }

        /// <summary>
        /// Flags for group 1. ChangedFunctionCode1 pairs with FunctionCode1, and
        /// ChangedParameter1_N pairs with Parameter1_N for N from 1 to 12. Each one is raised only
        /// by its own setter within this class.
        /// </summary>
        public bool ChangedFunctionCode1 { get; set; }
        public bool ChangedParameter1_1 { get; set; }
        public bool ChangedParameter1_2 { get; set; }
        public bool ChangedParameter1_3 { get; set; }
        public bool ChangedParameter1_4 { get; set; }
        public bool ChangedParameter1_5 { get; set; }
        public bool ChangedParameter1_6 { get; set; }
        public bool ChangedParameter1_7 { get; set; }
        public bool ChangedParameter1_8 { get; set; }
        public bool ChangedParameter1_9 { get; set; }
        public bool ChangedParameter1_10 { get; set; }
        public bool ChangedParameter1_11 { get; set; }
        public bool ChangedParameter1_12 { get; set; }

        /// <summary>
        /// Group 2 flags, one per property from FunctionCode2 to Parameter2_12. A write made
        /// through XPathSetter raises them exactly as a direct assignment does.
        /// </summary>
        public bool ChangedFunctionCode2 { get; set; }
        public bool ChangedParameter2_1 { get; set; }
        public bool ChangedParameter2_2 { get; set; }
        public bool ChangedParameter2_3 { get; set; }
        public bool ChangedParameter2_4 { get; set; }
        public bool ChangedParameter2_5 { get; set; }
        public bool ChangedParameter2_6 { get; set; }
        public bool ChangedParameter2_7 { get; set; }
        public bool ChangedParameter2_8 { get; set; }
        public bool ChangedParameter2_9 { get; set; }
        public bool ChangedParameter2_10 { get; set; }
        public bool ChangedParameter2_11 { get; set; }
        public bool ChangedParameter2_12 { get; set; }

        /// <summary>
        /// Group 3 flags. A value written while LoadingFromPIF is true leaves its flag false, so
        /// the flag cannot tell a loaded value from a default one.
        /// </summary>
        public bool ChangedFunctionCode3 { get; set; }
        public bool ChangedParameter3_1 { get; set; }
        public bool ChangedParameter3_2 { get; set; }
        public bool ChangedParameter3_3 { get; set; }
        public bool ChangedParameter3_4 { get; set; }
        public bool ChangedParameter3_5 { get; set; }
        public bool ChangedParameter3_6 { get; set; }
        public bool ChangedParameter3_7 { get; set; }
        public bool ChangedParameter3_8 { get; set; }
        public bool ChangedParameter3_9 { get; set; }
        public bool ChangedParameter3_10 { get; set; }
        public bool ChangedParameter3_11 { get; set; }
        public bool ChangedParameter3_12 { get; set; }

        /// <summary>
        /// Group 4 flags. They are independent, so changing one parameter does not mark the rest of
        /// the group or its function code as changed.
        /// </summary>
        public bool ChangedFunctionCode4 { get; set; }
        public bool ChangedParameter4_1 { get; set; }
        public bool ChangedParameter4_2 { get; set; }
        public bool ChangedParameter4_3 { get; set; }
        public bool ChangedParameter4_4 { get; set; }
        public bool ChangedParameter4_5 { get; set; }
        public bool ChangedParameter4_6 { get; set; }
        public bool ChangedParameter4_7 { get; set; }
        public bool ChangedParameter4_8 { get; set; }
        public bool ChangedParameter4_9 { get; set; }
        public bool ChangedParameter4_10 { get; set; }
        public bool ChangedParameter4_11 { get; set; }
        public bool ChangedParameter4_12 { get; set; }

        /// <summary>
        /// Group 5 flags, named to match the group 5 properties and backing fields.
        /// </summary>
        public bool ChangedFunctionCode5 { get; set; }
        public bool ChangedParameter5_1 { get; set; }
        public bool ChangedParameter5_2 { get; set; }
        public bool ChangedParameter5_3 { get; set; }
        public bool ChangedParameter5_4 { get; set; }
        public bool ChangedParameter5_5 { get; set; }
        public bool ChangedParameter5_6 { get; set; }
        public bool ChangedParameter5_7 { get; set; }
        public bool ChangedParameter5_8 { get; set; }
        public bool ChangedParameter5_9 { get; set; }
        public bool ChangedParameter5_10 { get; set; }
        public bool ChangedParameter5_11 { get; set; }
        public bool ChangedParameter5_12 { get; set; }

        /// <summary>
        /// Group 6 flags, the last thirteen of the 80 Changed flags.
        /// </summary>
        public bool ChangedFunctionCode6 { get; set; }
        public bool ChangedParameter6_1 { get; set; }
        public bool ChangedParameter6_2 { get; set; }
        public bool ChangedParameter6_3 { get; set; }
        public bool ChangedParameter6_4 { get; set; }
        public bool ChangedParameter6_5 { get; set; }
        public bool ChangedParameter6_6 { get; set; }
        public bool ChangedParameter6_7 { get; set; }
        public bool ChangedParameter6_8 { get; set; }
        public bool ChangedParameter6_9 { get; set; }
        public bool ChangedParameter6_10 { get; set; }
        public bool ChangedParameter6_11 { get; set; }
        public bool ChangedParameter6_12 { get; set; }


        #endregion

        /// <summary>
        /// Sets all 80 Changed flags to false, so a new item reports no changes until a setter runs
        /// with LoadingFromPIF false. The property values are left alone and keep the default of
        /// their type: null for the two strings and 0 for every byte. The logger field has already
        /// been set by its initializer before this body runs.
        /// </summary>
        public CustomCommandItem()
        {
            // Clears both text flags first. The text fields themselves stay null.
            ChangedCustomFunctionTextFirstLanguage = false;
            ChangedCustomFunctionTextSecondLanguage = false;

            // Clears the thirteen group 1 flags, the function code and then parameters 1 to 12.
            // The same block is repeated for each group below.
            ChangedFunctionCode1 = false;
            ChangedParameter1_1 = false;
            ChangedParameter1_2 = false;
            ChangedParameter1_3 = false;
            ChangedParameter1_4 = false;
            ChangedParameter1_5 = false;
            ChangedParameter1_6 = false;
            ChangedParameter1_7 = false;
            ChangedParameter1_8 = false;
            ChangedParameter1_9 = false;
            ChangedParameter1_10 = false;
            ChangedParameter1_11 = false;
            ChangedParameter1_12 = false;

            // Clears the group 2 flags. The order of these assignments has no effect, since each
            // flag is independent.
            ChangedFunctionCode2 = false;
            ChangedParameter2_1 = false;
            ChangedParameter2_2 = false;
            ChangedParameter2_3 = false;
            ChangedParameter2_4 = false;
            ChangedParameter2_5 = false;
            ChangedParameter2_6 = false;
            ChangedParameter2_7 = false;
            ChangedParameter2_8 = false;
            ChangedParameter2_9 = false;
            ChangedParameter2_10 = false;
            ChangedParameter2_11 = false;
            ChangedParameter2_12 = false;

            // Clears the group 3 flags.
            ChangedFunctionCode3 = false;
            ChangedParameter3_1 = false;
            ChangedParameter3_2 = false;
            ChangedParameter3_3 = false;
            ChangedParameter3_4 = false;
            ChangedParameter3_5 = false;
            ChangedParameter3_6 = false;
            ChangedParameter3_7 = false;
            ChangedParameter3_8 = false;
            ChangedParameter3_9 = false;
            ChangedParameter3_10 = false;
            ChangedParameter3_11 = false;
            ChangedParameter3_12 = false;

            // Clears the group 4 flags.
            ChangedFunctionCode4 = false;
            ChangedParameter4_1 = false;
            ChangedParameter4_2 = false;
            ChangedParameter4_3 = false;
            ChangedParameter4_4 = false;
            ChangedParameter4_5 = false;
            ChangedParameter4_6 = false;
            ChangedParameter4_7 = false;
            ChangedParameter4_8 = false;
            ChangedParameter4_9 = false;
            ChangedParameter4_10 = false;
            ChangedParameter4_11 = false;
            ChangedParameter4_12 = false;

            // Clears the group 5 flags.
            ChangedFunctionCode5 = false;
            ChangedParameter5_1 = false;
            ChangedParameter5_2 = false;
            ChangedParameter5_3 = false;
            ChangedParameter5_4 = false;
            ChangedParameter5_5 = false;
            ChangedParameter5_6 = false;
            ChangedParameter5_7 = false;
            ChangedParameter5_8 = false;
            ChangedParameter5_9 = false;
            ChangedParameter5_10 = false;
            ChangedParameter5_11 = false;
            ChangedParameter5_12 = false;

            // Clears the group 6 flags. This is the last block, so after this every Changed
            // property reads false.
            ChangedFunctionCode6 = false;
            ChangedParameter6_1 = false;
            ChangedParameter6_2 = false;
            ChangedParameter6_3 = false;
            ChangedParameter6_4 = false;
            ChangedParameter6_5 = false;
            ChangedParameter6_6 = false;
            ChangedParameter6_7 = false;
            ChangedParameter6_8 = false;
            ChangedParameter6_9 = false;
            ChangedParameter6_10 = false;
            ChangedParameter6_11 = false;
            ChangedParameter6_12 = false;


        }


        /// <summary>
        /// The DescriptionAttribute text is metadata that System.ComponentModel consumers such as
        /// TypeDescriptor or a property grid can read. It has no effect on the getter or the
        /// setter.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Custom Function Text First Language: ")]
        public string CustomFunctionTextFirstLanguage
        {
            // Returns the stored text with no check. A value longer than 18 characters that was
            // accepted while IgnoreLoadException was true comes back unchanged.
            get
            {
                return m_CustomFunctionTextFirstLanguage;
            }
            // Works in three steps: length check, then change flag, then store. If the check
            // throws, the method leaves before the other two steps, so both the flag and the old
            // text stay as they were.
            set
            {
                // Example: a 20-character value enters this block, while one of exactly 18
                // characters does not. Null, empty and whitespace-only strings skip the check
                // whatever their length, so a string of 30 spaces is stored without a log entry.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 18)
                {
                    // Inside a property setter, GetCurrentMethod returns the accessor method
                    // itself, whose name is "set_CustomFunctionTextFirstLanguage".
                    string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        // Cutting off the 4-character "set_" prefix leaves
                        // "CustomFunctionTextFirstLanguage", so the message names the property
                        // rather than the accessor.
                        propName = propName.Substring(4);
                    }
                    // Logs at Info level before deciding whether to throw, so the breach is
                    // recorded either way. The class part of the message comes from GetType(), so
                    // a derived type shows its own name instead of CustomCommandItem.
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ", this.GetType().Name, propName));
                    // When IgnoreLoadException is true, control falls through and the over-long
                    // value is flagged and stored like any other value.
                    if (!IgnoreLoadException)
                    {
                        // The exception uses the same text as the log entry. The setter does not
                        // catch it, and neither does XPathSetter, so it reaches whoever made the
                        // assignment.
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ", this.GetType().Name, propName));
                    }
                }

                // Raises the flag only outside loading. An assignment made while LoadingFromPIF is
                // true stores the value and leaves the flag as it was.
                if (!LoadingFromPIF)
                {
                    ChangedCustomFunctionTextFirstLanguage = true;
                }
                // The store comes last, so the field is written only once the length rule has
                // passed or been waived.
                m_CustomFunctionTextFirstLanguage = value;
            }
        }

        /// <summary>
        /// Same rules as the first-language text, with its own field and its own change flag.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Custom Function Text Second Language: ")]
        public string CustomFunctionTextSecondLanguage
        {
            // Returns the stored second-language text unchanged, which may be null if it was never
            // assigned.
            get { return m_CustomFunctionTextSecondLanguage; }
            // Repeats the first-language setter step for step. The 18-character limit is written
            // as a literal in each setter and in both messages, so changing it means editing each
            // place.
            set
            {
                // Example: an 18-character value is accepted, a 19-character one is logged and
                // then rejected unless IgnoreLoadException is true. A null value skips the check
                // and is stored as null.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 18)
                {
                    // The accessor is named "set_CustomFunctionTextSecondLanguage", so removing
                    // the prefix below leaves the plain property name for the message.
                    string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    // The log entry is written before the throw, so it exists even when the
                    // exception ends the assignment.
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ", this.GetType().Name, propName));
                    // When IgnoreLoadException is false, the value is rejected and the field keeps
                    // its previous content.
                    if (!IgnoreLoadException)
                    {
                        // Carries the same wording as the log line, including the type name from
                        // GetType().
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ", this.GetType().Name, propName));
                    }
                }

                // Not reached when the exception above is thrown, so a rejected value never marks
                // the text as changed.
                if (!LoadingFromPIF)
                {
                    ChangedCustomFunctionTextSecondLanguage = true;
                }
                // The value is stored exactly as given. It is not trimmed or shortened, even when
                // an over-long value was let through.
                m_CustomFunctionTextSecondLanguage = value;
            }
        }

        #region Card Parameters 1
        /// <summary>
        /// Every group uses the description "Function Code: ", so the descriptions alone do not
        /// tell the six function codes apart. Only the property names do.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Function Code: ")]
        public byte FunctionCode1
        {
            // Returns the group 1 function code, which is 0 until something is assigned.
            get { return m_FunctionCode1; }
            // Byte setters do no validation, because the type already limits values to 0 through
            // 255. The only logic is the change flag.
            set
            {
                // The same guard appears in every byte setter: while LoadingFromPIF is true the
                // value is stored but not marked as changed.
                if (!LoadingFromPIF)
                {
                    ChangedFunctionCode1 = true;
                }
                // Stored after the flag update. The order does not matter here because nothing in
                // between can throw.
                m_FunctionCode1 = value;
            }
        }

        /// <summary>
        /// The description "Parameter 1: " is reused for position 1 in every group, so Parameter1_1
        /// and Parameter6_1 show the same text.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 1: ")]
        public byte Parameter1_1
        {
            get { return m_Parameter1_1; }
            set
            {
                // An assignment outside loading marks this one parameter only. Its neighbours in
                // the group keep their own flags.
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_1 = true;
                }
                m_Parameter1_1 = value;
            }
        }

        /// <summary>
        /// Position 2 of group 1. XPathGetter and XPathSetter reach it with the key "parameter1_2".
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 2: ")]
        public byte Parameter1_2
        {
            get { return m_Parameter1_2; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_2 = true;
                }
                m_Parameter1_2 = value;
            }
        }

        /// <summary>
        /// Position 3 of group 1. It follows the shared byte-setter pattern: check the loading
        /// state, set the flag, store.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 3: ")]
        public byte Parameter1_3
        {
            get { return m_Parameter1_3; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_3 = true;
                }
                m_Parameter1_3 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 4: ")]
        public byte Parameter1_4
        {
            get { return m_Parameter1_4; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_4 = true;
                }
                m_Parameter1_4 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 5: ")]
        public byte Parameter1_5
        {
            get { return m_Parameter1_5; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_5 = true;
                }
                m_Parameter1_5 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 6: ")]
        public byte Parameter1_6
        {
            get { return m_Parameter1_6; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_6 = true;
                }
                m_Parameter1_6 = value;
            }
        }

        /// <summary>
        /// Position 7 of group 1. Like every parameter here, it is stored as a raw byte and never
        /// converted inside this class.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 7: ")]
        public byte Parameter1_7
        {
            get { return m_Parameter1_7; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_7 = true;
                }
                m_Parameter1_7 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 8: ")]
        public byte Parameter1_8
        {
            get { return m_Parameter1_8; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_8 = true;
                }
                m_Parameter1_8 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 9: ")]
        public byte Parameter1_9
        {
            get { return m_Parameter1_9; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_9 = true;
                }
                m_Parameter1_9 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 10: ")]
        public byte Parameter1_10
        {
            get { return m_Parameter1_10; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_10 = true;
                }
                m_Parameter1_10 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 11: ")]
        public byte Parameter1_11
        {
            get { return m_Parameter1_11; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_11 = true;
                }
                m_Parameter1_11 = value;
            }
        }

        /// <summary>
        /// Last parameter of group 1. Group 2 below repeats the same thirteen properties.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 12: ")]
        public byte Parameter1_12
        {
            get { return m_Parameter1_12; }
            set
            {
                // Raising this flag does not touch ChangedFunctionCode1 or any other flag in the
                // group.
                if (!LoadingFromPIF)
                {
                    ChangedParameter1_12 = true;
                }
                m_Parameter1_12 = value;
            }
        }
        #endregion
        #region Card Parameters 2
        /// <summary>
        /// Function code of group 2. XPathSetter reaches it with "functioncode2", and the text is
        /// cast to byte before this setter runs.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Function Code: ")]
        public byte FunctionCode2
        {
            get { return m_FunctionCode2; }
            set
            {
                // While LoadingFromPIF is true, writes here leave ChangedFunctionCode2 false, so
                // values loaded in that state do not count as changes.
                if (!LoadingFromPIF)
                {
                    ChangedFunctionCode2 = true;
                }
                m_FunctionCode2 = value;
            }
        }

        /// <summary>
        /// First parameter of group 2. Key "parameter2_1" in both XPath switches.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 1: ")]
        public byte Parameter2_1
        {
            get { return m_Parameter2_1; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_1 = true;
                }
                m_Parameter2_1 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 2: ")]
        public byte Parameter2_2
        {
            get { return m_Parameter2_2; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_2 = true;
                }
                m_Parameter2_2 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 3: ")]
        public byte Parameter2_3
        {
            get { return m_Parameter2_3; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_3 = true;
                }
                m_Parameter2_3 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 4: ")]
        public byte Parameter2_4
        {
            get { return m_Parameter2_4; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_4 = true;
                }
                m_Parameter2_4 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 5: ")]
        public byte Parameter2_5
        {
            get { return m_Parameter2_5; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_5 = true;
                }
                m_Parameter2_5 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 6: ")]
        public byte Parameter2_6
        {
            get { return m_Parameter2_6; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_6 = true;
                }
                m_Parameter2_6 = value;
            }
        }

        /// <summary>
        /// Position 7 of group 2. Its setter stores the value even when it equals the current one,
        /// and outside loading it still raises the flag.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 7: ")]
        public byte Parameter2_7
        {
            get { return m_Parameter2_7; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_7 = true;
                }
                m_Parameter2_7 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 8: ")]
        public byte Parameter2_8
        {
            get { return m_Parameter2_8; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_8 = true;
                }
                m_Parameter2_8 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 9: ")]
        public byte Parameter2_9
        {
            get { return m_Parameter2_9; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_9 = true;
                }
                m_Parameter2_9 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 10: ")]
        public byte Parameter2_10
        {
            get { return m_Parameter2_10; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_10 = true;
                }
                m_Parameter2_10 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 11: ")]
        public byte Parameter2_11
        {
            get { return m_Parameter2_11; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_11 = true;
                }
                m_Parameter2_11 = value;
            }
        }

        /// <summary>
        /// Last parameter of group 2.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 12: ")]
        public byte Parameter2_12
        {
            get { return m_Parameter2_12; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2_12 = true;
                }
                m_Parameter2_12 = value;
            }
        }
        #endregion
        #region Card Parameters 3
        /// <summary>
        /// Function code of group 3, with the same flag-and-store behaviour as the other function
        /// codes.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Function Code: ")]
        public byte FunctionCode3
        {
            get { return m_FunctionCode3; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFunctionCode3 = true;
                }
                m_FunctionCode3 = value;
            }
        }

        /// <summary>
        /// First parameter of group 3. Key "parameter3_1".
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 1: ")]
        public byte Parameter3_1
        {
            get { return m_Parameter3_1; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_1 = true;
                }
                m_Parameter3_1 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 2: ")]
        public byte Parameter3_2
        {
            get { return m_Parameter3_2; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_2 = true;
                }
                m_Parameter3_2 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 3: ")]
        public byte Parameter3_3
        {
            get { return m_Parameter3_3; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_3 = true;
                }
                m_Parameter3_3 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 4: ")]
        public byte Parameter3_4
        {
            get { return m_Parameter3_4; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_4 = true;
                }
                m_Parameter3_4 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 5: ")]
        public byte Parameter3_5
        {
            get { return m_Parameter3_5; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_5 = true;
                }
                m_Parameter3_5 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 6: ")]
        public byte Parameter3_6
        {
            get { return m_Parameter3_6; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_6 = true;
                }
                m_Parameter3_6 = value;
            }
        }

        /// <summary>
        /// Position 7 of group 3. Example: XPathGetter("Parameter3_7", 0) lowercases the name to
        /// "parameter3_7" and returns converter.ToString of this value.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 7: ")]
        public byte Parameter3_7
        {
            get { return m_Parameter3_7; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_7 = true;
                }
                m_Parameter3_7 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 8: ")]
        public byte Parameter3_8
        {
            get { return m_Parameter3_8; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_8 = true;
                }
                m_Parameter3_8 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 9: ")]
        public byte Parameter3_9
        {
            get { return m_Parameter3_9; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_9 = true;
                }
                m_Parameter3_9 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 10: ")]
        public byte Parameter3_10
        {
            get { return m_Parameter3_10; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_10 = true;
                }
                m_Parameter3_10 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 11: ")]
        public byte Parameter3_11
        {
            get { return m_Parameter3_11; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_11 = true;
                }
                m_Parameter3_11 = value;
            }
        }

        /// <summary>
        /// Last parameter of group 3.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 12: ")]
        public byte Parameter3_12
        {
            get { return m_Parameter3_12; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter3_12 = true;
                }
                m_Parameter3_12 = value;
            }
        }
        #endregion
        #region Card Parameters 4
        /// <summary>
        /// Function code of group 4. Key "functioncode4".
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Function Code: ")]
        public byte FunctionCode4
        {
            get { return m_FunctionCode4; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFunctionCode4 = true;
                }
                m_FunctionCode4 = value;
            }
        }

        /// <summary>
        /// First parameter of group 4.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 1: ")]
        public byte Parameter4_1
        {
            get { return m_Parameter4_1; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_1 = true;
                }
                m_Parameter4_1 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 2: ")]
        public byte Parameter4_2
        {
            get { return m_Parameter4_2; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_2 = true;
                }
                m_Parameter4_2 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 3: ")]
        public byte Parameter4_3
        {
            get { return m_Parameter4_3; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_3 = true;
                }
                m_Parameter4_3 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 4: ")]
        public byte Parameter4_4
        {
            get { return m_Parameter4_4; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_4 = true;
                }
                m_Parameter4_4 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 5: ")]
        public byte Parameter4_5
        {
            get { return m_Parameter4_5; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_5 = true;
                }
                m_Parameter4_5 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 6: ")]
        public byte Parameter4_6
        {
            get { return m_Parameter4_6; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_6 = true;
                }
                m_Parameter4_6 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 7: ")]
        public byte Parameter4_7
        {
            get { return m_Parameter4_7; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_7 = true;
                }
                m_Parameter4_7 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 8: ")]
        public byte Parameter4_8
        {
            get { return m_Parameter4_8; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_8 = true;
                }
                m_Parameter4_8 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 9: ")]
        public byte Parameter4_9
        {
            get { return m_Parameter4_9; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_9 = true;
                }
                m_Parameter4_9 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 10: ")]
        public byte Parameter4_10
        {
            get { return m_Parameter4_10; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_10 = true;
                }
                m_Parameter4_10 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 11: ")]
        public byte Parameter4_11
        {
            get { return m_Parameter4_11; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_11 = true;
                }
                m_Parameter4_11 = value;
            }
        }

        /// <summary>
        /// Last parameter of group 4.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 12: ")]
        public byte Parameter4_12
        {
            get { return m_Parameter4_12; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter4_12 = true;
                }
                m_Parameter4_12 = value;
            }
        }
        #endregion
        #region Card Parameters 5
        /// <summary>
        /// Function code of group 5. Key "functioncode5".
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Function Code: ")]
        public byte FunctionCode5
        {
            get { return m_FunctionCode5; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFunctionCode5 = true;
                }
                m_FunctionCode5 = value;
            }
        }

        /// <summary>
        /// First parameter of group 5.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 1: ")]
        public byte Parameter5_1
        {
            get { return m_Parameter5_1; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_1 = true;
                }
                m_Parameter5_1 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 2: ")]
        public byte Parameter5_2
        {
            get { return m_Parameter5_2; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_2 = true;
                }
                m_Parameter5_2 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 3: ")]
        public byte Parameter5_3
        {
            get { return m_Parameter5_3; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_3 = true;
                }
                m_Parameter5_3 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 4: ")]
        public byte Parameter5_4
        {
            get { return m_Parameter5_4; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_4 = true;
                }
                m_Parameter5_4 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 5: ")]
        public byte Parameter5_5
        {
            get { return m_Parameter5_5; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_5 = true;
                }
                m_Parameter5_5 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 6: ")]
        public byte Parameter5_6
        {
            get { return m_Parameter5_6; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_6 = true;
                }
                m_Parameter5_6 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 7: ")]
        public byte Parameter5_7
        {
            get { return m_Parameter5_7; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_7 = true;
                }
                m_Parameter5_7 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 8: ")]
        public byte Parameter5_8
        {
            get { return m_Parameter5_8; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_8 = true;
                }
                m_Parameter5_8 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 9: ")]
        public byte Parameter5_9
        {
            get { return m_Parameter5_9; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_9 = true;
                }
                m_Parameter5_9 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 10: ")]
        public byte Parameter5_10
        {
            get { return m_Parameter5_10; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_10 = true;
                }
                m_Parameter5_10 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 11: ")]
        public byte Parameter5_11
        {
            get { return m_Parameter5_11; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_11 = true;
                }
                m_Parameter5_11 = value;
            }
        }

        /// <summary>
        /// Last parameter of group 5.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 12: ")]
        public byte Parameter5_12
        {
            get { return m_Parameter5_12; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter5_12 = true;
                }
                m_Parameter5_12 = value;
            }
        }
        #endregion
        #region Card Parameters 6
        /// <summary>
        /// Function code of group 6, the last group.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Function Code: ")]
        public byte FunctionCode6
        {
            get { return m_FunctionCode6; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFunctionCode6 = true;
                }
                m_FunctionCode6 = value;
            }
        }

        /// <summary>
        /// First parameter of group 6. Key "parameter6_1".
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 1: ")]
        public byte Parameter6_1
        {
            get { return m_Parameter6_1; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_1 = true;
                }
                m_Parameter6_1 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 2: ")]
        public byte Parameter6_2
        {
            get { return m_Parameter6_2; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_2 = true;
                }
                m_Parameter6_2 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 3: ")]
        public byte Parameter6_3
        {
            get { return m_Parameter6_3; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_3 = true;
                }
                m_Parameter6_3 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 4: ")]
        public byte Parameter6_4
        {
            get { return m_Parameter6_4; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_4 = true;
                }
                m_Parameter6_4 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 5: ")]
        public byte Parameter6_5
        {
            get { return m_Parameter6_5; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_5 = true;
                }
                m_Parameter6_5 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 6: ")]
        public byte Parameter6_6
        {
            get { return m_Parameter6_6; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_6 = true;
                }
                m_Parameter6_6 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 7: ")]
        public byte Parameter6_7
        {
            get { return m_Parameter6_7; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_7 = true;
                }
                m_Parameter6_7 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 8: ")]
        public byte Parameter6_8
        {
            get { return m_Parameter6_8; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_8 = true;
                }
                m_Parameter6_8 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 9: ")]
        public byte Parameter6_9
        {
            get { return m_Parameter6_9; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_9 = true;
                }
                m_Parameter6_9 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 10: ")]
        public byte Parameter6_10
        {
            get { return m_Parameter6_10; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_10 = true;
                }
                m_Parameter6_10 = value;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Parameter 11: ")]
        public byte Parameter6_11
        {
            get { return m_Parameter6_11; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_11 = true;
                }
                m_Parameter6_11 = value;
            }
        }

        /// <summary>
        /// Last of the 78 byte properties. It is also the final case in both XPath switches.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Parameter 12: ")]
        public byte Parameter6_12
        {
            get { return m_Parameter6_12; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter6_12 = true;
                }
                m_Parameter6_12 = value;
            }
        }
        #endregion




        /// <summary>
        /// Returns one property's value as text, chosen by name. The name is lowercased and matched
        /// against 80 keys, and the matching property's getter result goes through
        /// converter.ToString. The method is virtual, so a derived type can replace the lookup.
        /// Example: "FunctionCode2" becomes "functioncode2" and returns the converted FunctionCode2
        /// byte. An unknown name such as "parameter7_1" matches no case and returns an empty
        /// string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // The fallback result: it is returned unchanged when no case matches, because the
            // switch has no default branch.
            string xPathGetterStr = string.Empty;
            // Lowercasing makes the lookup case-insensitive. A null propertyName throws a
            // NullReferenceException here before any lookup.
            propertyName = propertyName.ToLower();
            // The case keys are the property names in lowercase, so they must stay in step with
            // the property declarations above.
            switch (propertyName)
            {
                // The text properties go through the same converter as the bytes. The getter
                // result is passed as is, including null if the text was never set.
                case "customfunctiontextfirstlanguage":
                    xPathGetterStr = converter.ToString(CustomFunctionTextFirstLanguage);
                    break;
                // Reads the second-language text through its getter, with no length check on the
                // way out.
                case "customfunctiontextsecondlanguage":
                    xPathGetterStr = converter.ToString(CustomFunctionTextSecondLanguage);
                    break;
                // Start of the group 1 keys: the function code first, then parameters 1 to 12 in
                // order. Each later group follows the same order.
                case "functioncode1":
                    xPathGetterStr = converter.ToString(FunctionCode1);
                    break;
                // Example: "Parameter1_1" with value 5 passes the byte 5 to converter.ToString.
                // The text that comes back depends on the converter.
                case "parameter1_1":
                    xPathGetterStr = converter.ToString(Parameter1_1);
                    break;
                case "parameter1_2":
                    xPathGetterStr = converter.ToString(Parameter1_2);
                    break;
                case "parameter1_3":
                    xPathGetterStr = converter.ToString(Parameter1_3);
                    break;
                case "parameter1_4":
                    xPathGetterStr = converter.ToString(Parameter1_4);
                    break;
                case "parameter1_5":
                    xPathGetterStr = converter.ToString(Parameter1_5);
                    break;
                case "parameter1_6":
                    xPathGetterStr = converter.ToString(Parameter1_6);
                    break;
                case "parameter1_7":
                    xPathGetterStr = converter.ToString(Parameter1_7);
                    break;
                case "parameter1_8":
                    xPathGetterStr = converter.ToString(Parameter1_8);
                    break;
                case "parameter1_9":
                    xPathGetterStr = converter.ToString(Parameter1_9);
                    break;
                case "parameter1_10":
                    xPathGetterStr = converter.ToString(Parameter1_10);
                    break;
                case "parameter1_11":
                    xPathGetterStr = converter.ToString(Parameter1_11);
                    break;
                case "parameter1_12":
                    xPathGetterStr = converter.ToString(Parameter1_12);
                    break;
                // Group 2 keys. Each maps to the property getter, not the backing field, so an
                // override of that getter would be used.
                case "functioncode2":
                    xPathGetterStr = converter.ToString(FunctionCode2);
                    break;
                case "parameter2_1":
                    xPathGetterStr = converter.ToString(Parameter2_1);
                    break;
                case "parameter2_2":
                    xPathGetterStr = converter.ToString(Parameter2_2);
                    break;
                case "parameter2_3":
                    xPathGetterStr = converter.ToString(Parameter2_3);
                    break;
                case "parameter2_4":
                    xPathGetterStr = converter.ToString(Parameter2_4);
                    break;
                case "parameter2_5":
                    xPathGetterStr = converter.ToString(Parameter2_5);
                    break;
                case "parameter2_6":
                    xPathGetterStr = converter.ToString(Parameter2_6);
                    break;
                case "parameter2_7":
                    xPathGetterStr = converter.ToString(Parameter2_7);
                    break;
                case "parameter2_8":
                    xPathGetterStr = converter.ToString(Parameter2_8);
                    break;
                case "parameter2_9":
                    xPathGetterStr = converter.ToString(Parameter2_9);
                    break;
                case "parameter2_10":
                    xPathGetterStr = converter.ToString(Parameter2_10);
                    break;
                case "parameter2_11":
                    xPathGetterStr = converter.ToString(Parameter2_11);
                    break;
                case "parameter2_12":
                    xPathGetterStr = converter.ToString(Parameter2_12);
                    break;
                // Group 3 keys.
                case "functioncode3":
                    xPathGetterStr = converter.ToString(FunctionCode3);
                    break;
                case "parameter3_1":
                    xPathGetterStr = converter.ToString(Parameter3_1);
                    break;
                case "parameter3_2":
                    xPathGetterStr = converter.ToString(Parameter3_2);
                    break;
                case "parameter3_3":
                    xPathGetterStr = converter.ToString(Parameter3_3);
                    break;
                case "parameter3_4":
                    xPathGetterStr = converter.ToString(Parameter3_4);
                    break;
                case "parameter3_5":
                    xPathGetterStr = converter.ToString(Parameter3_5);
                    break;
                case "parameter3_6":
                    xPathGetterStr = converter.ToString(Parameter3_6);
                    break;
                case "parameter3_7":
                    xPathGetterStr = converter.ToString(Parameter3_7);
                    break;
                case "parameter3_8":
                    xPathGetterStr = converter.ToString(Parameter3_8);
                    break;
                case "parameter3_9":
                    xPathGetterStr = converter.ToString(Parameter3_9);
                    break;
                case "parameter3_10":
                    xPathGetterStr = converter.ToString(Parameter3_10);
                    break;
                case "parameter3_11":
                    xPathGetterStr = converter.ToString(Parameter3_11);
                    break;
                case "parameter3_12":
                    xPathGetterStr = converter.ToString(Parameter3_12);
                    break;
                // Group 4 keys.
                case "functioncode4":
                    xPathGetterStr = converter.ToString(FunctionCode4);
                    break;
                case "parameter4_1":
                    xPathGetterStr = converter.ToString(Parameter4_1);
                    break;
                case "parameter4_2":
                    xPathGetterStr = converter.ToString(Parameter4_2);
                    break;
                case "parameter4_3":
                    xPathGetterStr = converter.ToString(Parameter4_3);
                    break;
                case "parameter4_4":
                    xPathGetterStr = converter.ToString(Parameter4_4);
                    break;
                case "parameter4_5":
                    xPathGetterStr = converter.ToString(Parameter4_5);
                    break;
                case "parameter4_6":
                    xPathGetterStr = converter.ToString(Parameter4_6);
                    break;
                case "parameter4_7":
                    xPathGetterStr = converter.ToString(Parameter4_7);
                    break;
                case "parameter4_8":
                    xPathGetterStr = converter.ToString(Parameter4_8);
                    break;
                case "parameter4_9":
                    xPathGetterStr = converter.ToString(Parameter4_9);
                    break;
                case "parameter4_10":
                    xPathGetterStr = converter.ToString(Parameter4_10);
                    break;
                case "parameter4_11":
                    xPathGetterStr = converter.ToString(Parameter4_11);
                    break;
                case "parameter4_12":
                    xPathGetterStr = converter.ToString(Parameter4_12);
                    break;
                // Group 5 keys.
                case "functioncode5":
                    xPathGetterStr = converter.ToString(FunctionCode5);
                    break;
                case "parameter5_1":
                    xPathGetterStr = converter.ToString(Parameter5_1);
                    break;
                case "parameter5_2":
                    xPathGetterStr = converter.ToString(Parameter5_2);
                    break;
                case "parameter5_3":
                    xPathGetterStr = converter.ToString(Parameter5_3);
                    break;
                case "parameter5_4":
                    xPathGetterStr = converter.ToString(Parameter5_4);
                    break;
                case "parameter5_5":
                    xPathGetterStr = converter.ToString(Parameter5_5);
                    break;
                case "parameter5_6":
                    xPathGetterStr = converter.ToString(Parameter5_6);
                    break;
                case "parameter5_7":
                    xPathGetterStr = converter.ToString(Parameter5_7);
                    break;
                case "parameter5_8":
                    xPathGetterStr = converter.ToString(Parameter5_8);
                    break;
                case "parameter5_9":
                    xPathGetterStr = converter.ToString(Parameter5_9);
                    break;
                case "parameter5_10":
                    xPathGetterStr = converter.ToString(Parameter5_10);
                    break;
                case "parameter5_11":
                    xPathGetterStr = converter.ToString(Parameter5_11);
                    break;
                case "parameter5_12":
                    xPathGetterStr = converter.ToString(Parameter5_12);
                    break;
                // Group 6 keys, the last of the 80 entries.
                case "functioncode6":
                    xPathGetterStr = converter.ToString(FunctionCode6);
                    break;
                case "parameter6_1":
                    xPathGetterStr = converter.ToString(Parameter6_1);
                    break;
                case "parameter6_2":
                    xPathGetterStr = converter.ToString(Parameter6_2);
                    break;
                case "parameter6_3":
                    xPathGetterStr = converter.ToString(Parameter6_3);
                    break;
                case "parameter6_4":
                    xPathGetterStr = converter.ToString(Parameter6_4);
                    break;
                case "parameter6_5":
                    xPathGetterStr = converter.ToString(Parameter6_5);
                    break;
                case "parameter6_6":
                    xPathGetterStr = converter.ToString(Parameter6_6);
                    break;
                case "parameter6_7":
                    xPathGetterStr = converter.ToString(Parameter6_7);
                    break;
                case "parameter6_8":
                    xPathGetterStr = converter.ToString(Parameter6_8);
                    break;
                case "parameter6_9":
                    xPathGetterStr = converter.ToString(Parameter6_9);
                    break;
                case "parameter6_10":
                    xPathGetterStr = converter.ToString(Parameter6_10);
                    break;
                case "parameter6_11":
                    xPathGetterStr = converter.ToString(Parameter6_11);
                    break;
                // Final case. A name beyond position 12 or group 6 falls through with no match.
                case "parameter6_12":
                    xPathGetterStr = converter.ToString(Parameter6_12);
                    break;

            }
            // Holds either a converted value or the empty string from the start. No exception is
            // raised for an unknown name.
            return xPathGetterStr;
        }
        /// <summary>
        /// Writes one property from text, chosen by a case-insensitive name. Each case passes the
        /// text and the property's current value to converter.FromString, casts the result, and
        /// assigns through the property setter. Every rule of that setter applies, including the
        /// change flag and, for the two texts, the 18-character limit. An unknown name changes
        /// nothing and raises no error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowercased like in XPathGetter, so "FunctionCode1" and "FUNCTIONCODE1" reach the
            // same case. A null name throws here before anything is assigned.
            propertyName = propertyName.ToLower();
            // Has no default branch, so an unmatched name returns silently and leaves every
            // property and flag unchanged.
            switch (propertyName)
            {
                // Goes through the property setter, so converted text longer than 18 characters is
                // logged and then throws a ValidationException out of this method unless
                // IgnoreLoadException is true.
                case "customfunctiontextfirstlanguage":
                    CustomFunctionTextFirstLanguage = (string)converter.FromString(value, CustomFunctionTextFirstLanguage);
                    break;
                // Same path for the second-language text. The cast to string comes before the
                // setter, so the length check sees the converted value.
                case "customfunctiontextsecondlanguage":
                    CustomFunctionTextSecondLanguage = (string)converter.FromString(value, CustomFunctionTextSecondLanguage);
                    break;
                // The text is converted and cast to byte before the setter runs. If the conversion
                // or cast throws, FunctionCode1 and ChangedFunctionCode1 stay unchanged.
                case "functioncode1":
                    FunctionCode1 = (byte)converter.FromString(value, FunctionCode1);
                    break;
                // Example: ("Parameter1_1", 0, "7") lowercases the key, calls
                // converter.FromString("7", Parameter1_1), casts the result to byte and assigns
                // it. Outside loading, that also sets ChangedParameter1_1.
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
                case "parameter1_6":
                    Parameter1_6 = (byte)converter.FromString(value, Parameter1_6);
                    break;
                case "parameter1_7":
                    Parameter1_7 = (byte)converter.FromString(value, Parameter1_7);
                    break;
                case "parameter1_8":
                    Parameter1_8 = (byte)converter.FromString(value, Parameter1_8);
                    break;
                case "parameter1_9":
                    Parameter1_9 = (byte)converter.FromString(value, Parameter1_9);
                    break;
                case "parameter1_10":
                    Parameter1_10 = (byte)converter.FromString(value, Parameter1_10);
                    break;
                case "parameter1_11":
                    Parameter1_11 = (byte)converter.FromString(value, Parameter1_11);
                    break;
                case "parameter1_12":
                    Parameter1_12 = (byte)converter.FromString(value, Parameter1_12);
                    break;
                // Group 2 cases. While LoadingFromPIF is true, these writes store values without
                // raising the group's flags.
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
                case "parameter2_6":
                    Parameter2_6 = (byte)converter.FromString(value, Parameter2_6);
                    break;
                case "parameter2_7":
                    Parameter2_7 = (byte)converter.FromString(value, Parameter2_7);
                    break;
                case "parameter2_8":
                    Parameter2_8 = (byte)converter.FromString(value, Parameter2_8);
                    break;
                case "parameter2_9":
                    Parameter2_9 = (byte)converter.FromString(value, Parameter2_9);
                    break;
                case "parameter2_10":
                    Parameter2_10 = (byte)converter.FromString(value, Parameter2_10);
                    break;
                case "parameter2_11":
                    Parameter2_11 = (byte)converter.FromString(value, Parameter2_11);
                    break;
                case "parameter2_12":
                    Parameter2_12 = (byte)converter.FromString(value, Parameter2_12);
                    break;
                // Group 3 cases. Each one reads the property's current value as the second
                // argument to FromString before assigning the new one.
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
                case "parameter3_6":
                    Parameter3_6 = (byte)converter.FromString(value, Parameter3_6);
                    break;
                case "parameter3_7":
                    Parameter3_7 = (byte)converter.FromString(value, Parameter3_7);
                    break;
                case "parameter3_8":
                    Parameter3_8 = (byte)converter.FromString(value, Parameter3_8);
                    break;
                case "parameter3_9":
                    Parameter3_9 = (byte)converter.FromString(value, Parameter3_9);
                    break;
                case "parameter3_10":
                    Parameter3_10 = (byte)converter.FromString(value, Parameter3_10);
                    break;
                case "parameter3_11":
                    Parameter3_11 = (byte)converter.FromString(value, Parameter3_11);
                    break;
                case "parameter3_12":
                    Parameter3_12 = (byte)converter.FromString(value, Parameter3_12);
                    break;
                // Group 4 cases, with the same convert, cast and assign steps.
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
                case "parameter4_6":
                    Parameter4_6 = (byte)converter.FromString(value, Parameter4_6);
                    break;
                case "parameter4_7":
                    Parameter4_7 = (byte)converter.FromString(value, Parameter4_7);
                    break;
                case "parameter4_8":
                    Parameter4_8 = (byte)converter.FromString(value, Parameter4_8);
                    break;
                case "parameter4_9":
                    Parameter4_9 = (byte)converter.FromString(value, Parameter4_9);
                    break;
                case "parameter4_10":
                    Parameter4_10 = (byte)converter.FromString(value, Parameter4_10);
                    break;
                case "parameter4_11":
                    Parameter4_11 = (byte)converter.FromString(value, Parameter4_11);
                    break;
                case "parameter4_12":
                    Parameter4_12 = (byte)converter.FromString(value, Parameter4_12);
                    break;
                // Group 5 cases.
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
                case "parameter5_6":
                    Parameter5_6 = (byte)converter.FromString(value, Parameter5_6);
                    break;
                case "parameter5_7":
                    Parameter5_7 = (byte)converter.FromString(value, Parameter5_7);
                    break;
                case "parameter5_8":
                    Parameter5_8 = (byte)converter.FromString(value, Parameter5_8);
                    break;
                case "parameter5_9":
                    Parameter5_9 = (byte)converter.FromString(value, Parameter5_9);
                    break;
                case "parameter5_10":
                    Parameter5_10 = (byte)converter.FromString(value, Parameter5_10);
                    break;
                case "parameter5_11":
                    Parameter5_11 = (byte)converter.FromString(value, Parameter5_11);
                    break;
                case "parameter5_12":
                    Parameter5_12 = (byte)converter.FromString(value, Parameter5_12);
                    break;
                // Group 6 cases, ending the list of 80 keys.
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
                case "parameter6_5":
                    Parameter6_5 = (byte)converter.FromString(value, Parameter6_5);
                    break;
                case "parameter6_6":
                    Parameter6_6 = (byte)converter.FromString(value, Parameter6_6);
                    break;
                case "parameter6_7":
                    Parameter6_7 = (byte)converter.FromString(value, Parameter6_7);
                    break;
                case "parameter6_8":
                    Parameter6_8 = (byte)converter.FromString(value, Parameter6_8);
                    break;
                case "parameter6_9":
                    Parameter6_9 = (byte)converter.FromString(value, Parameter6_9);
                    break;
                case "parameter6_10":
                    Parameter6_10 = (byte)converter.FromString(value, Parameter6_10);
                    break;
                case "parameter6_11":
                    Parameter6_11 = (byte)converter.FromString(value, Parameter6_11);
                    break;
                // Last case. A misspelled key, for example "parameter6_13", matches nothing and is
                // ignored without any log entry.
                case "parameter6_12":
                    Parameter6_12 = (byte)converter.FromString(value, Parameter6_12);
                    break;

            }

        }

    }

}
