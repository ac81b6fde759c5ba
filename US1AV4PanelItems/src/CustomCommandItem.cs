/*
 * Holds one custom-command entry: two text fields of at most 18 characters, six byte function
 * codes and a six-by-twelve grid of byte parameters, each with its own public Changed flag. Every
 * property setter sets its flag to true unless the inherited LoadingFromPIF switch is on, so
 * values placed while that switch is set stay unmarked and later edits are recorded; the
 * constructor starts all flags at false. The two text setters check length first, log an over-long
 * value through the shared log singleton and throw ValidationException unless IgnoreLoadException
 * is set. XPathGetter and XPathSetter map a case-insensitive property name to these properties and
 * convert values to and from strings through the inherited converter. XPathSetter assigns through
 * the same property setters, so the flag rule and the length checks apply there too.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Reflection;
using BasePanel.Log;
using BasePanel;


namespace US1AV4Panel.Items
{
    /// <summary>
    /// Takes LoadingFromPIF, IgnoreLoadException and converter from BaseSubItem; this class only
    /// reads them and never assigns them. Each settable value has a private backing field and a
    /// public Changed flag, giving eighty value/flag pairs in all.
    /// </summary>
    public class CustomCommandItem : BaseSubItem
    {
        /// <summary>
        /// Taken once per instance from RPSLog.LogSingleton when the object is built. Only the two
        /// text setters write to it, at Info level, and always before any length exception is
        /// thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        // CustomFunctionTextFirstLanguage
        [Description("Custom Function Text First Language: ")]
        public string CustomFunctionTextFirstLanguage
        {
            // Returns the stored text as is. It is null until first set, because the backing field
            // has no initializer, and it can exceed 18 characters when IgnoreLoadException let
            // such a value through.
            get { return m_CustomFunctionTextFirstLanguage; }
            // The order of steps matters: validation runs first, so a rejected value leaves both
            // the field and ChangedCustomFunctionTextFirstLanguage untouched. Only after the check
            // passes, or is waived, is the flag updated and the value stored.
            set
            {
                // check max. length
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 18)
                {
                    // get property name
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    // Inside a property setter, GetCurrentMethod reports the accessor method,
                    // whose name is set_ followed by the property name. Substring(4) strips those
                    // four characters, so the message shows CustomFunctionTextFirstLanguage
                    // without a hard-coded string.
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);

                    // The message is logged whether or not the exception follows, so an over-long
                    // value is recorded even when IgnoreLoadException lets it through.
                    // GetType().Name gives the runtime type, so a derived class would appear under
                    // its own name rather than CustomCommandItem.
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ",
                        GetType().Name, propertyName));
                    // A 19-character value is logged and then throws when IgnoreLoadException is
                    // false; when it is true, execution falls through and the 19-character text is
                    // flagged and stored. Exactly 18 characters skips this block. A null, empty or
                    // whitespace-only value of any length also skips it, because
                    // IsNullOrWhiteSpace short-circuits the length test.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ",
                            GetType().Name, propertyName));
                }

                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedCustomFunctionTextFirstLanguage = true;
                }

                // Stores the reference without trimming or padding. A value of 18 characters or
                // fewer, or any whitespace-only string, is kept exactly as given.
                m_CustomFunctionTextFirstLanguage = value;
            }
        }
        /// <summary>
        /// Has no initializer, so it stays null until a setter runs; the constructor does not
        /// assign it.
        /// </summary>
        private string m_CustomFunctionTextFirstLanguage;
        /// <summary>
        /// The setter sets this to true only outside a PIF load, and it never sets it back to
        /// false. There is no comparison with the old value, so assigning identical text still sets
        /// the flag. Only the constructor and outside callers clear it.
        /// </summary>
        public bool ChangedCustomFunctionTextFirstLanguage { get; set; }

        // Parameter 1_7
        [Description("Parameter 7: ")]
        public byte Parameter1_7
        {
            // Returns the backing byte directly; reading never touches ChangedParameter1_7.
            get { return m_Parameter1_7; }
            // Byte properties get no validation: the byte type itself limits them to 0–255. Any
            // narrower range would have to be enforced by callers or by the converter used in
            // XPathSetter.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_7 = true;
                }

                // The value is assigned after the flag step, in every case. A value set while
                // LoadingFromPIF is true therefore lands in the field but leaves
                // ChangedParameter1_7 as it was.
                m_Parameter1_7 = value;
            }
        }
        /// <summary>
        /// The initializer sets 0, which is also the byte default, so it makes no runtime
        /// difference; an untouched item reports 0 here.
        /// </summary>
        private byte m_Parameter1_7 = 0;  
        /// <summary>
        /// Paired with Parameter1_7. True means the value was written at least once while
        /// LoadingFromPIF was false since the flag was last cleared.
        /// </summary>
        public bool ChangedParameter1_7 { get; set; }

        // Parameter 2_7
        [Description("Parameter 7: ")]
        public byte Parameter2_7
        {
            get { return m_Parameter2_7; }
            // Follows the same flag-then-store shape as Parameter1_7. Its Description names only
            // the second index, so all six ParameterN_7 properties show "Parameter 7: " and differ
            // only by property name.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_7 = true;
                }

                // With LoadingFromPIF true, this store is the only effect of the setter.
                m_Parameter2_7 = value;
            }
        }
        private byte m_Parameter2_7 = 0;  
        /// <summary>
        /// Has a public setter, so code outside this class can clear it after the value is written
        /// out, or force it true without changing Parameter2_7.
        /// </summary>
        public bool ChangedParameter2_7 { get; set; }

        // Parameter 3_7
        [Description("Parameter 7: ")]
        public byte Parameter3_7
        {
            get { return m_Parameter3_7; }
            // The flag step reads LoadingFromPIF on every call rather than caching it, so the same
            // item can take unmarked values during a load and marked values afterwards.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_7 = true;
                }

                m_Parameter3_7 = value;
            }
        }
        private byte m_Parameter3_7 = 0;  
        /// <summary>
        /// Nothing in this class reads this flag back; it only records the edit for whoever
        /// inspects the item.
        /// </summary>
        public bool ChangedParameter3_7 { get; set; }

        // Parameter 4_7
        [Description("Parameter 7: ")]
        public byte Parameter4_7
        {
            get { return m_Parameter4_7; }
            // With LoadingFromPIF false, assigning 0 to a fresh item still sets
            // ChangedParameter4_7 to true, even though the field already held 0.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_7 = true;
                }

                m_Parameter4_7 = value;
            }
        }
        private byte m_Parameter4_7 = 0;  
        public bool ChangedParameter4_7 { get; set; }

        // Parameter 5_7
        [Description("Parameter 7: ")]
        public byte Parameter5_7
        {
            get { return m_Parameter5_7; }
            // No event is raised and no container is notified. Code that persists the item must
            // read ChangedParameter5_7 itself to learn that this value was edited.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_7 = true;
                }

                m_Parameter5_7 = value;
            }
        }
        private byte m_Parameter5_7 = 0;  
        public bool ChangedParameter5_7 { get; set; }

        // Parameter 6_7
        [Description("Parameter 7: ")]
        public byte Parameter6_7
        {
            get { return m_Parameter6_7; }
            // Ends the column-7 block. The next blocks repeat the same six-row layout for indexes
            // 8 to 12, and both XPath switches list the cases in this declaration order.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_7 = true;
                }

                m_Parameter6_7 = value;
            }
        }
        private byte m_Parameter6_7 = 0;  
        public bool ChangedParameter6_7 { get; set; }

        // Parameter 1_8
        [Description("Parameter 8: ")]
        public byte Parameter1_8
        {
            get { return m_Parameter1_8; }
            // ChangedParameter1_8 can also be written directly through its public setter. Clearing
            // it there does not touch the stored value, and setting it there does not require a
            // new value.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_8 = true;
                }

                m_Parameter1_8 = value;
            }
        }
        private byte m_Parameter1_8 = 0;  
        public bool ChangedParameter1_8 { get; set; }

        // Parameter 2_8
        [Description("Parameter 8: ")]
        public byte Parameter2_8
        {
            get { return m_Parameter2_8; }
            // 255 is the largest value accepted. Anything wider must be narrowed before it reaches
            // this setter, because a byte parameter cannot carry it.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_8 = true;
                }

                m_Parameter2_8 = value;
            }
        }
        private byte m_Parameter2_8 = 0;  
        public bool ChangedParameter2_8 { get; set; }

        // Parameter 3_8
        [Description("Parameter 8: ")]
        public byte Parameter3_8
        {
            get { return m_Parameter3_8; }
            // When LoadingFromPIF is true, the call reduces to the plain store below; that is how
            // values can be placed without being marked as changed.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_8 = true;
                }

                m_Parameter3_8 = value;
            }
        }
        private byte m_Parameter3_8 = 0;  
        public bool ChangedParameter3_8 { get; set; }

        // Parameter 4_8
        [Description("Parameter 8: ")]
        public byte Parameter4_8
        {
            get { return m_Parameter4_8; }
            // Suppose a load sets Parameter4_8 to 12 with LoadingFromPIF true, so the flag stays
            // false. A later edit sets 30 with it false. The field then holds 30 and
            // ChangedParameter4_8 is true.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_8 = true;
                }

                m_Parameter4_8 = value;
            }
        }
        private byte m_Parameter4_8 = 0;  
        public bool ChangedParameter4_8 { get; set; }

        // Parameter 5_8
        [Description("Parameter 8: ")]
        public byte Parameter5_8
        {
            get { return m_Parameter5_8; }
            // Only writes through this setter, or direct writes to ChangedParameter5_8, alter the
            // flag; reading the property leaves it alone.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_8 = true;
                }

                m_Parameter5_8 = value;
            }
        }
        private byte m_Parameter5_8 = 0;  
        public bool ChangedParameter5_8 { get; set; }

        // Parameter 6_8
        [Description("Parameter 8: ")]
        public byte Parameter6_8
        {
            get { return m_Parameter6_8; }
            // Unlike the two text setters, this one neither logs nor throws. Bad input for a byte
            // can therefore fail only before the setter is reached, for example inside the
            // converter called by XPathSetter.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_8 = true;
                }

                m_Parameter6_8 = value;
            }
        }
        private byte m_Parameter6_8 = 0;  
        public bool ChangedParameter6_8 { get; set; }

        // Parameter 1_9
        [Description("Parameter 9: ")]
        public byte Parameter1_9
        {
            get { return m_Parameter1_9; }
            // Once set, the flag stays true through later loads: an assignment with LoadingFromPIF
            // true does not clear ChangedParameter1_9.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_9 = true;
                }

                m_Parameter1_9 = value;
            }
        }
        /// <summary>
        /// Each item has its own backing fields and flags. The only state shared between
        /// CustomCommandItem objects is the log singleton.
        /// </summary>
        private byte m_Parameter1_9 = 0;  
        public bool ChangedParameter1_9 { get; set; }

        // Parameter 2_9
        [Description("Parameter 9: ")]
        public byte Parameter2_9
        {
            get { return m_Parameter2_9; }
            // Its Description reads "Parameter 9: ", the same text as the five other ParameterN_9
            // properties; only the property name tells them apart.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_9 = true;
                }

                m_Parameter2_9 = value;
            }
        }
        private byte m_Parameter2_9 = 0;  
        public bool ChangedParameter2_9 { get; set; }

        // Parameter 3_9
        [Description("Parameter 9: ")]
        public byte Parameter3_9
        {
            get { return m_Parameter3_9; }
            // Same flag-then-store shape as every byte setter here, so XPathSetter writes and
            // direct property writes behave identically for this value.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_9 = true;
                }

                m_Parameter3_9 = value;
            }
        }
        private byte m_Parameter3_9 = 0;  
        public bool ChangedParameter3_9 { get; set; }

        // Parameter 4_9
        [Description("Parameter 9: ")]
        public byte Parameter4_9
        {
            get { return m_Parameter4_9; }
            // XPathSetter("PARAMETER4_9", 0, s) lowercases the name to parameter4_9 and assigns
            // through this setter, so the flag rule below applies to XPath writes too.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_9 = true;
                }

                m_Parameter4_9 = value;
            }
        }
        private byte m_Parameter4_9 = 0;  
        public bool ChangedParameter4_9 { get; set; }

        // Parameter 5_9
        [Description("Parameter 9: ")]
        public byte Parameter5_9
        {
            // Returns the raw byte. The text form used by XPathGetter is produced separately, by
            // converter.ToString.
            get { return m_Parameter5_9; }
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_9 = true;
                }

                m_Parameter5_9 = value;
            }
        }
        private byte m_Parameter5_9 = 0;  
        public bool ChangedParameter5_9 { get; set; }

        // Parameter 6_9
        [Description("Parameter 9: ")]
        public byte Parameter6_9
        {
            get { return m_Parameter6_9; }
            // No value other than 0 is set anywhere in this class. An item that is never loaded or
            // edited reports 0 for this and every other byte value.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_9 = true;
                }

                m_Parameter6_9 = value;
            }
        }
        private byte m_Parameter6_9 = 0;  
        public bool ChangedParameter6_9 { get; set; }

        // Parameter 1_10
        [Description("Parameter 10: ")]
        public byte Parameter1_10
        {
            get { return m_Parameter1_10; }
            // Opens the column-10 block, which follows the same shape: no checks, flag unless
            // loading, then store.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_10 = true;
                }

                m_Parameter1_10 = value;
            }
        }
        private byte m_Parameter1_10 = 0;  
        /// <summary>
        /// Starts false from the constructor, not from an initializer; the auto-property would be
        /// false by default anyway.
        /// </summary>
        public bool ChangedParameter1_10 { get; set; }

        // Parameter 2_10
        [Description("Parameter 10: ")]
        public byte Parameter2_10
        {
            get { return m_Parameter2_10; }
            // Repeated assignments while LoadingFromPIF is false keep the flag true and keep only
            // the last value; no history of earlier values is kept.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_10 = true;
                }

                m_Parameter2_10 = value;
            }
        }
        private byte m_Parameter2_10 = 0;  
        public bool ChangedParameter2_10 { get; set; }

        // Parameter 3_10
        [Description("Parameter 10: ")]
        public byte Parameter3_10
        {
            get { return m_Parameter3_10; }
            // Whether the flag is set depends only on LoadingFromPIF at the moment of the call,
            // not on whether the value differs from what is stored.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_10 = true;
                }

                m_Parameter3_10 = value;
            }
        }
        private byte m_Parameter3_10 = 0;  
        public bool ChangedParameter3_10 { get; set; }

        // Parameter 4_10
        [Description("Parameter 10: ")]
        public byte Parameter4_10
        {
            get { return m_Parameter4_10; }
            // Has no length or range check of its own; only the two text properties reject input.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_10 = true;
                }

                m_Parameter4_10 = value;
            }
        }
        private byte m_Parameter4_10 = 0;  
        public bool ChangedParameter4_10 { get; set; }

        // Parameter 5_10
        [Description("Parameter 10: ")]
        public byte Parameter5_10
        {
            get { return m_Parameter5_10; }
            // The flag is written before the field, but both writes happen in the same call with
            // nothing in between that can fail, so a normal call never leaves one updated without
            // the other.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_10 = true;
                }

                m_Parameter5_10 = value;
            }
        }
        private byte m_Parameter5_10 = 0;  
        public bool ChangedParameter5_10 { get; set; }

        // Parameter 6_10
        [Description("Parameter 10: ")]
        public byte Parameter6_10
        {
            get { return m_Parameter6_10; }
            // Closes the column-10 block; its case labels in both switches are parameter1_10
            // through parameter6_10.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_10 = true;
                }

                m_Parameter6_10 = value;
            }
        }
        private byte m_Parameter6_10 = 0;  
        public bool ChangedParameter6_10 { get; set; }

        // Parameter 1_11
        [Description("Parameter 11: ")]
        public byte Parameter1_11
        {
            get { return m_Parameter1_11; }
            // Opens the column-11 block with the same setter shape as the blocks above it.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_11 = true;
                }

                m_Parameter1_11 = value;
            }
        }
        private byte m_Parameter1_11 = 0;  
        public bool ChangedParameter1_11 { get; set; }

        // Parameter 2_11
        [Description("Parameter 11: ")]
        public byte Parameter2_11
        {
            get { return m_Parameter2_11; }
            // With LoadingFromPIF false, setting 255 stores 255 and marks ChangedParameter2_11; a
            // later setting of 0 stores 0 and leaves the flag true.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_11 = true;
                }

                m_Parameter2_11 = value;
            }
        }
        private byte m_Parameter2_11 = 0;  
        public bool ChangedParameter2_11 { get; set; }

        // Parameter 3_11
        [Description("Parameter 11: ")]
        public byte Parameter3_11
        {
            get { return m_Parameter3_11; }
            // The Description attribute carries "Parameter 11: " for all six rows of this column.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_11 = true;
                }

                m_Parameter3_11 = value;
            }
        }
        private byte m_Parameter3_11 = 0;  
        public bool ChangedParameter3_11 { get; set; }

        // Parameter 4_11
        [Description("Parameter 11: ")]
        public byte Parameter4_11
        {
            get { return m_Parameter4_11; }
            // Code that clears ChangedParameter4_11 after saving should do so only after reading
            // the value it saved. Any later write outside a load sets the flag again.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_11 = true;
                }

                m_Parameter4_11 = value;
            }
        }
        private byte m_Parameter4_11 = 0;  
        public bool ChangedParameter4_11 { get; set; }

        // Parameter 5_11
        [Description("Parameter 11: ")]
        public byte Parameter5_11
        {
            get { return m_Parameter5_11; }
            // Like the other byte setters, it performs no logging, so edits to this value leave no
            // trace in the RPS log.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_11 = true;
                }

                m_Parameter5_11 = value;
            }
        }
        private byte m_Parameter5_11 = 0;  
        public bool ChangedParameter5_11 { get; set; }

        // Parameter 6_11
        [Description("Parameter 11: ")]
        public byte Parameter6_11
        {
            get { return m_Parameter6_11; }
            // Closes the column-11 block. Its flag and field follow the same pattern as the rows
            // above it.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_11 = true;
                }

                m_Parameter6_11 = value;
            }
        }
        private byte m_Parameter6_11 = 0;  
        public bool ChangedParameter6_11 { get; set; }

        // Parameter 1_12
        [Description("Parameter 12: ")]
        public byte Parameter1_12
        {
            get { return m_Parameter1_12; }
            // Opens the last column block, index 12. The text property that follows returns to the
            // length-checked setter shape.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_12 = true;
                }

                m_Parameter1_12 = value;
            }
        }
        private byte m_Parameter1_12 = 0;  
        public bool ChangedParameter1_12 { get; set; }

        // Parameter 2_12
        [Description("Parameter 12: ")]
        public byte Parameter2_12
        {
            get { return m_Parameter2_12; }
            // The setter reads LoadingFromPIF each time, so a caller that leaves that switch on
            // after a load will silently stop marking edits to this value.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_12 = true;
                }

                m_Parameter2_12 = value;
            }
        }
        private byte m_Parameter2_12 = 0;  
        public bool ChangedParameter2_12 { get; set; }

        // Parameter 3_12
        [Description("Parameter 12: ")]
        public byte Parameter3_12
        {
            get { return m_Parameter3_12; }
            // Stores any byte from 0 to 255; the flag step is skipped only while LoadingFromPIF is
            // true.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_12 = true;
                }

                m_Parameter3_12 = value;
            }
        }
        private byte m_Parameter3_12 = 0;  
        public bool ChangedParameter3_12 { get; set; }

        // Parameter 4_12
        [Description("Parameter 12: ")]
        public byte Parameter4_12
        {
            get { return m_Parameter4_12; }
            // Written through XPathSetter with the label parameter4_12, or directly through this
            // property; both paths mark the flag the same way.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_12 = true;
                }

                m_Parameter4_12 = value;
            }
        }
        private byte m_Parameter4_12 = 0;  
        public bool ChangedParameter4_12 { get; set; }

        // Parameter 5_12
        [Description("Parameter 12: ")]
        public byte Parameter5_12
        {
            get { return m_Parameter5_12; }
            // Reading Parameter5_12 through XPathGetter does not affect ChangedParameter5_12.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_12 = true;
                }

                m_Parameter5_12 = value;
            }
        }
        private byte m_Parameter5_12 = 0;  
        public bool ChangedParameter5_12 { get; set; }

        // Parameter 6_12
        [Description("Parameter 12: ")]
        public byte Parameter6_12
        {
            get { return m_Parameter6_12; }
            // Last of the 36 properties in columns 7 to 12. The constructor clears its flag
            // together with all the others.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_12 = true;
                }

                m_Parameter6_12 = value;
            }
        }
        private byte m_Parameter6_12 = 0;  
        public bool ChangedParameter6_12 { get; set; }

        // CustomFunctionTextSecondLanguage
        [Description("Custom Function Text Second Language: ")]
        public string CustomFunctionTextSecondLanguage
        {
            get { return m_CustomFunctionTextSecondLanguage; }
            // Follows the same rules as CustomFunctionTextFirstLanguage: an 18-character limit on
            // non-blank text, log first, throw unless IgnoreLoadException is set, then flag and
            // store. The two texts are checked independently.
            set
            {
                // check max. length
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 18)
                {
                    // get property name
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    // Here the stripped accessor name is CustomFunctionTextSecondLanguage, so the
                    // log entry and the exception name this property rather than the
                    // first-language one.
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ",
                        GetType().Name, propertyName));
                    // With IgnoreLoadException true, a 25-character text is logged and then
                    // stored, and the getter will later return it at full length.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ",
                            GetType().Name, propertyName));
                }

                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedCustomFunctionTextSecondLanguage = true;
                }

                // A throw above skips this store, so the previous text survives a rejected
                // assignment.
                m_CustomFunctionTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// Starts as null, like the first-language text; neither text field is given an
        /// empty-string default.
        /// </summary>
        private string m_CustomFunctionTextSecondLanguage;
        /// <summary>
        /// Set true only by a successful, non-loading write; a write rejected by the length check
        /// leaves it unchanged.
        /// </summary>
        public bool ChangedCustomFunctionTextSecondLanguage { get; set; }

        // FunctionCode1
        [Description("Function Code: ")]
        public byte FunctionCode1
        {
            get { return m_FunctionCode1; }
            // The six function codes are plain bytes with the same flag rule as the parameters;
            // nothing in this class links a code's value to any parameter.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedFunctionCode1 = true;
                }

                m_FunctionCode1 = value;
            }
        }
        private byte m_FunctionCode1 = 0;  
        public bool ChangedFunctionCode1 { get; set; }

        // FunctionCode2
        [Description("Function Code: ")]
        public byte FunctionCode2
        {
            get { return m_FunctionCode2; }
            // Any byte is accepted; nothing here restricts which codes are valid.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedFunctionCode2 = true;
                }

                m_FunctionCode2 = value;
            }
        }
        private byte m_FunctionCode2 = 0;  
        public bool ChangedFunctionCode2 { get; set; }

        // FunctionCode3
        [Description("Function Code: ")]
        public byte FunctionCode3
        {
            get { return m_FunctionCode3; }
            // With LoadingFromPIF false, writing the code marks ChangedFunctionCode3 even when the
            // new code equals the old one.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedFunctionCode3 = true;
                }

                m_FunctionCode3 = value;
            }
        }
        private byte m_FunctionCode3 = 0;  
        public bool ChangedFunctionCode3 { get; set; }

        // FunctionCode4
        [Description("Function Code: ")]
        public byte FunctionCode4
        {
            get { return m_FunctionCode4; }
            // Shares the flag-then-store shape, so XPathSetter writes through functioncode4 mark
            // it in the same way.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedFunctionCode4 = true;
                }

                m_FunctionCode4 = value;
            }
        }
        private byte m_FunctionCode4 = 0;  
        public bool ChangedFunctionCode4 { get; set; }

        // FunctionCode5
        [Description("Function Code: ")]
        public byte FunctionCode5
        {
            get { return m_FunctionCode5; }
            // Reads and writes need no ordering relative to the parameters; each property is
            // independent.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedFunctionCode5 = true;
                }

                m_FunctionCode5 = value;
            }
        }
        private byte m_FunctionCode5 = 0;  
        public bool ChangedFunctionCode5 { get; set; }

        // FunctionCode6
        [Description("Function Code: ")]
        public byte FunctionCode6
        {
            get { return m_FunctionCode6; }
            // Last function code; the parameter block after it covers columns 1 to 6, which come
            // after columns 7 to 12 in this class and in both switches.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedFunctionCode6 = true;
                }

                m_FunctionCode6 = value;
            }
        }
        private byte m_FunctionCode6 = 0;  
        public bool ChangedFunctionCode6 { get; set; }

        // Parameter 1_1
        [Description("Parameter 1: ")]
        public byte Parameter1_1
        {
            get { return m_Parameter1_1; }
            // Opens the column-1 block. Row and column indexes are taken from the name only; no
            // array or index arithmetic is used.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_1 = true;
                }

                m_Parameter1_1 = value;
            }
        }
        private byte m_Parameter1_1 = 0;  
        public bool ChangedParameter1_1 { get; set; }

        // Parameter 2_1
        [Description("Parameter 1: ")]
        public byte Parameter2_1
        {
            get { return m_Parameter2_1; }
            // The Description for all six column-1 rows is "Parameter 1: ", so tools that show
            // only descriptions cannot tell these rows apart.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_1 = true;
                }

                m_Parameter2_1 = value;
            }
        }
        private byte m_Parameter2_1 = 0;  
        public bool ChangedParameter2_1 { get; set; }

        // Parameter 3_1
        [Description("Parameter 1: ")]
        public byte Parameter3_1
        {
            get { return m_Parameter3_1; }
            // With LoadingFromPIF true, the assignment goes straight to the field and
            // ChangedParameter3_1 keeps whatever value it had.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_1 = true;
                }

                m_Parameter3_1 = value;
            }
        }
        private byte m_Parameter3_1 = 0;  
        public bool ChangedParameter3_1 { get; set; }

        // Parameter 4_1
        [Description("Parameter 1: ")]
        public byte Parameter4_1
        {
            get { return m_Parameter4_1; }
            // A value set to 7 outside a load reads back as 7 and leaves ChangedParameter4_1 true
            // until someone clears it.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_1 = true;
                }

                m_Parameter4_1 = value;
            }
        }
        private byte m_Parameter4_1 = 0;  
        public bool ChangedParameter4_1 { get; set; }

        // Parameter 5_1
        [Description("Parameter 1: ")]
        public byte Parameter5_1
        {
            get { return m_Parameter5_1; }
            // Same shape as every other byte setter; changing this one alone would make XPath
            // writes to parameter5_1 behave differently from its siblings.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_1 = true;
                }

                m_Parameter5_1 = value;
            }
        }
        private byte m_Parameter5_1 = 0;  
        public bool ChangedParameter5_1 { get; set; }

        // Parameter 6_1
        [Description("Parameter 1: ")]
        public byte Parameter6_1
        {
            get { return m_Parameter6_1; }
            // Closes the column-1 block.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_1 = true;
                }

                m_Parameter6_1 = value;
            }
        }
        private byte m_Parameter6_1 = 0;  
        public bool ChangedParameter6_1 { get; set; }

        // Parameter 1_2
        [Description("Parameter 2: ")]
        public byte Parameter1_2
        {
            get { return m_Parameter1_2; }
            // Opens the column-2 block, with "Parameter 2: " as the shared description.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_2 = true;
                }

                m_Parameter1_2 = value;
            }
        }
        private byte m_Parameter1_2 = 0;  
        public bool ChangedParameter1_2 { get; set; }

        // Parameter 2_2
        [Description("Parameter 2: ")]
        public byte Parameter2_2
        {
            get { return m_Parameter2_2; }
            // The flag records only that a write happened, not which value was written before it.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_2 = true;
                }

                m_Parameter2_2 = value;
            }
        }
        private byte m_Parameter2_2 = 0;  
        public bool ChangedParameter2_2 { get; set; }

        // Parameter 3_2
        [Description("Parameter 2: ")]
        public byte Parameter3_2
        {
            get { return m_Parameter3_2; }
            // Byte input cannot be negative; a converter result outside 0–255 cannot reach this
            // setter as a byte.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_2 = true;
                }

                m_Parameter3_2 = value;
            }
        }
        private byte m_Parameter3_2 = 0;  
        public bool ChangedParameter3_2 { get; set; }

        // Parameter 4_2
        [Description("Parameter 2: ")]
        public byte Parameter4_2
        {
            get { return m_Parameter4_2; }
            // Direct property writes and XPathSetter writes both end here, and both are marked
            // unless LoadingFromPIF is true.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_2 = true;
                }

                m_Parameter4_2 = value;
            }
        }
        private byte m_Parameter4_2 = 0;  
        public bool ChangedParameter4_2 { get; set; }

        // Parameter 5_2
        [Description("Parameter 2: ")]
        public byte Parameter5_2
        {
            get { return m_Parameter5_2; }
            // Reading the getter first and writing back the same value still marks the flag when
            // not loading.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_2 = true;
                }

                m_Parameter5_2 = value;
            }
        }
        private byte m_Parameter5_2 = 0;  
        public bool ChangedParameter5_2 { get; set; }

        // Parameter 6_2
        [Description("Parameter 2: ")]
        public byte Parameter6_2
        {
            get { return m_Parameter6_2; }
            // Closes the column-2 block.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_2 = true;
                }

                m_Parameter6_2 = value;
            }
        }
        private byte m_Parameter6_2 = 0;  
        public bool ChangedParameter6_2 { get; set; }

        // Parameter 1_3
        [Description("Parameter 3: ")]
        public byte Parameter1_3
        {
            get { return m_Parameter1_3; }
            // Opens the column-3 block; its case labels are parameter1_3 through parameter6_3.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_3 = true;
                }

                m_Parameter1_3 = value;
            }
        }
        private byte m_Parameter1_3 = 0;  
        public bool ChangedParameter1_3 { get; set; }

        // Parameter 2_3
        [Description("Parameter 3: ")]
        public byte Parameter2_3
        {
            get { return m_Parameter2_3; }
            // No logging and no exception; only the two text setters use m_RPSLog.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_3 = true;
                }

                m_Parameter2_3 = value;
            }
        }
        private byte m_Parameter2_3 = 0;  
        public bool ChangedParameter2_3 { get; set; }

        // Parameter 3_3
        [Description("Parameter 3: ")]
        public byte Parameter3_3
        {
            get { return m_Parameter3_3; }
            // A value placed during a load with LoadingFromPIF true and never edited afterwards
            // keeps ChangedParameter3_3 false.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_3 = true;
                }

                m_Parameter3_3 = value;
            }
        }
        private byte m_Parameter3_3 = 0;  
        public bool ChangedParameter3_3 { get; set; }

        // Parameter 4_3
        [Description("Parameter 3: ")]
        public byte Parameter4_3
        {
            get { return m_Parameter4_3; }
            // The field is private, so this setter is the only way to change the value, apart from
            // the XPathSetter path, which also calls it.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_3 = true;
                }

                m_Parameter4_3 = value;
            }
        }
        private byte m_Parameter4_3 = 0;  
        public bool ChangedParameter4_3 { get; set; }

        // Parameter 5_3
        [Description("Parameter 3: ")]
        public byte Parameter5_3
        {
            get { return m_Parameter5_3; }
            // Each call writes the field, even when the value is unchanged.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_3 = true;
                }

                m_Parameter5_3 = value;
            }
        }
        private byte m_Parameter5_3 = 0;  
        public bool ChangedParameter5_3 { get; set; }

        // Parameter 6_3
        [Description("Parameter 3: ")]
        public byte Parameter6_3
        {
            get { return m_Parameter6_3; }
            // Closes the column-3 block.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_3 = true;
                }

                m_Parameter6_3 = value;
            }
        }
        private byte m_Parameter6_3 = 0;  
        public bool ChangedParameter6_3 { get; set; }

        // Parameter 1_4
        [Description("Parameter 4: ")]
        public byte Parameter1_4
        {
            get { return m_Parameter1_4; }
            // Opens the column-4 block, with "Parameter 4: " as the shared description.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_4 = true;
                }

                m_Parameter1_4 = value;
            }
        }
        private byte m_Parameter1_4 = 0;  
        public bool ChangedParameter1_4 { get; set; }

        // Parameter 2_4
        [Description("Parameter 4: ")]
        public byte Parameter2_4
        {
            get { return m_Parameter2_4; }
            // With LoadingFromPIF false, two writes of 3 and then 9 leave 9 stored and the flag
            // true.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_4 = true;
                }

                m_Parameter2_4 = value;
            }
        }
        private byte m_Parameter2_4 = 0;  
        public bool ChangedParameter2_4 { get; set; }

        // Parameter 3_4
        [Description("Parameter 4: ")]
        public byte Parameter3_4
        {
            get { return m_Parameter3_4; }
            // Same flag-then-store shape; there is no per-property override point.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_4 = true;
                }

                m_Parameter3_4 = value;
            }
        }
        private byte m_Parameter3_4 = 0;  
        public bool ChangedParameter3_4 { get; set; }

        // Parameter 4_4
        [Description("Parameter 4: ")]
        public byte Parameter4_4
        {
            get { return m_Parameter4_4; }
            // Middle of the six-by-six grid for columns 1 to 6; it behaves exactly like its
            // neighbours.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_4 = true;
                }

                m_Parameter4_4 = value;
            }
        }
        private byte m_Parameter4_4 = 0;  
        public bool ChangedParameter4_4 { get; set; }

        // Parameter 5_4
        [Description("Parameter 4: ")]
        public byte Parameter5_4
        {
            get { return m_Parameter5_4; }
            // Assigning while LoadingFromPIF is true neither sets nor clears ChangedParameter5_4.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_4 = true;
                }

                m_Parameter5_4 = value;
            }
        }
        private byte m_Parameter5_4 = 0;  
        public bool ChangedParameter5_4 { get; set; }

        // Parameter 6_4
        [Description("Parameter 4: ")]
        public byte Parameter6_4
        {
            get { return m_Parameter6_4; }
            // Closes the column-4 block.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_4 = true;
                }

                m_Parameter6_4 = value;
            }
        }
        private byte m_Parameter6_4 = 0;  
        public bool ChangedParameter6_4 { get; set; }

        // Parameter 1_5
        [Description("Parameter 5: ")]
        public byte Parameter1_5
        {
            get { return m_Parameter1_5; }
            // Opens the column-5 block; its case labels are parameter1_5 through parameter6_5.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_5 = true;
                }

                m_Parameter1_5 = value;
            }
        }
        private byte m_Parameter1_5 = 0;  
        public bool ChangedParameter1_5 { get; set; }

        // Parameter 2_5
        [Description("Parameter 5: ")]
        public byte Parameter2_5
        {
            get { return m_Parameter2_5; }
            // Any byte value is stored as given, without clamping.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_5 = true;
                }

                m_Parameter2_5 = value;
            }
        }
        private byte m_Parameter2_5 = 0;  
        public bool ChangedParameter2_5 { get; set; }

        // Parameter 3_5
        [Description("Parameter 5: ")]
        public byte Parameter3_5
        {
            get { return m_Parameter3_5; }
            // The flag is public and settable, so a caller can reset it independently of the
            // value.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_5 = true;
                }

                m_Parameter3_5 = value;
            }
        }
        private byte m_Parameter3_5 = 0;  
        public bool ChangedParameter3_5 { get; set; }

        // Parameter 4_5
        [Description("Parameter 5: ")]
        public byte Parameter4_5
        {
            get { return m_Parameter4_5; }
            // Writes arriving through XPathSetter with parameter4_5 reach this setter after the
            // converter's result has been unboxed to a byte.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_5 = true;
                }

                m_Parameter4_5 = value;
            }
        }
        private byte m_Parameter4_5 = 0;  
        public bool ChangedParameter4_5 { get; set; }

        // Parameter 5_5
        [Description("Parameter 5: ")]
        public byte Parameter5_5
        {
            get { return m_Parameter5_5; }
            // Only LoadingFromPIF decides whether this write is marked.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_5 = true;
                }

                m_Parameter5_5 = value;
            }
        }
        private byte m_Parameter5_5 = 0;  
        public bool ChangedParameter5_5 { get; set; }

        // Parameter 6_5
        [Description("Parameter 5: ")]
        public byte Parameter6_5
        {
            get { return m_Parameter6_5; }
            // Closes the column-5 block.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_5 = true;
                }

                m_Parameter6_5 = value;
            }
        }
        private byte m_Parameter6_5 = 0;  
        public bool ChangedParameter6_5 { get; set; }

        // Parameter 1_6
        [Description("Parameter 6: ")]
        public byte Parameter1_6
        {
            get { return m_Parameter1_6; }
            // Opens the final block, column 6, with "Parameter 6: " as the shared description.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter1_6 = true;
                }

                m_Parameter1_6 = value;
            }
        }
        private byte m_Parameter1_6 = 0;  
        public bool ChangedParameter1_6 { get; set; }

        // Parameter 2_6
        [Description("Parameter 6: ")]
        public byte Parameter2_6
        {
            get { return m_Parameter2_6; }
            // The default of 0 from the field initializer is reported until the first write.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter2_6 = true;
                }

                m_Parameter2_6 = value;
            }
        }
        private byte m_Parameter2_6 = 0;  
        public bool ChangedParameter2_6 { get; set; }

        // Parameter 3_6
        [Description("Parameter 6: ")]
        public byte Parameter3_6
        {
            get { return m_Parameter3_6; }
            // Setting the value while loading leaves ChangedParameter3_6 as the constructor left
            // it, false, unless an earlier edit set it.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter3_6 = true;
                }

                m_Parameter3_6 = value;
            }
        }
        private byte m_Parameter3_6 = 0;  
        public bool ChangedParameter3_6 { get; set; }

        // Parameter 4_6
        [Description("Parameter 6: ")]
        public byte Parameter4_6
        {
            get { return m_Parameter4_6; }
            // Same shape as all 72 grid properties: no check, flag unless loading, then store.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter4_6 = true;
                }

                m_Parameter4_6 = value;
            }
        }
        private byte m_Parameter4_6 = 0;  
        public bool ChangedParameter4_6 { get; set; }

        // Parameter 5_6
        [Description("Parameter 6: ")]
        public byte Parameter5_6
        {
            get { return m_Parameter5_6; }
            // A write outside a load marks ChangedParameter5_6 even if the value is unchanged.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter5_6 = true;
                }

                m_Parameter5_6 = value;
            }
        }
        private byte m_Parameter5_6 = 0;  
        public bool ChangedParameter5_6 { get; set; }

        // Parameter 6_6
        [Description("Parameter 6: ")]
        public byte Parameter6_6
        {
            get { return m_Parameter6_6; }
            // Last property of the class. Its flag is also the last one cleared in the constructor
            // and its label the last case in both switches.
            set
            {
                // SaveMode.PIF
                if (!this.LoadingFromPIF)
                {
                    // change existing PIF 
                    this.ChangedParameter6_6 = true;
                }

                m_Parameter6_6 = value;
            }
        }
        private byte m_Parameter6_6 = 0;  
        public bool ChangedParameter6_6 { get; set; }

        #region XPath Getter & Setter
        /// <summary>
        /// Gets the value of given property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyIndex"></param>
        /// <returns></returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // initialize return value
            string ret = string.Empty;

            // convert to lower-case first
            propertyName = propertyName.ToLower();

            // Lower-casing first makes the lookup case-insensitive, so "Parameter1_7",
            // "PARAMETER1_7" and "parameter1_7" all reach the same case. A null name fails at
            // ToLower with NullReferenceException before the switch runs.
            switch (propertyName)
            {
            // Each case label is the property name in lower case. A new property needs a label
            // spelled exactly that way, or lookups for it fall through to default.
            case "customfunctiontextfirstlanguage": // CustomFunctionTextFirstLanguage
                // The text value goes through converter.ToString like the bytes, so what comes
                // back for a null text is decided by that converter, not by this method.
                ret = converter.ToString(CustomFunctionTextFirstLanguage);
                break;

            case "parameter1_7": // Parameter 1_7
                // The byte is passed to converter.ToString as a byte; the text format it produces
                // is decided there.
                ret = converter.ToString(Parameter1_7);
                break;

            case "parameter2_7": // Parameter 2_7
                ret = converter.ToString(Parameter2_7);
                break;

            case "parameter3_7": // Parameter 3_7
                ret = converter.ToString(Parameter3_7);
                break;

            case "parameter4_7": // Parameter 4_7
                ret = converter.ToString(Parameter4_7);
                break;

            case "parameter5_7": // Parameter 5_7
                ret = converter.ToString(Parameter5_7);
                break;

            case "parameter6_7": // Parameter 6_7
                ret = converter.ToString(Parameter6_7);
                break;

            case "parameter1_8": // Parameter 1_8
                ret = converter.ToString(Parameter1_8);
                break;

            case "parameter2_8": // Parameter 2_8
                ret = converter.ToString(Parameter2_8);
                break;

            case "parameter3_8": // Parameter 3_8
                ret = converter.ToString(Parameter3_8);
                break;

            case "parameter4_8": // Parameter 4_8
                ret = converter.ToString(Parameter4_8);
                break;

            case "parameter5_8": // Parameter 5_8
                ret = converter.ToString(Parameter5_8);
                break;

            case "parameter6_8": // Parameter 6_8
                ret = converter.ToString(Parameter6_8);
                break;

            case "parameter1_9": // Parameter 1_9
                ret = converter.ToString(Parameter1_9);
                break;

            case "parameter2_9": // Parameter 2_9
                ret = converter.ToString(Parameter2_9);
                break;

            case "parameter3_9": // Parameter 3_9
                ret = converter.ToString(Parameter3_9);
                break;

            case "parameter4_9": // Parameter 4_9
                ret = converter.ToString(Parameter4_9);
                break;

            case "parameter5_9": // Parameter 5_9
                ret = converter.ToString(Parameter5_9);
                break;

            case "parameter6_9": // Parameter 6_9
                ret = converter.ToString(Parameter6_9);
                break;

            // Two-digit column indexes such as 10 are matched as whole strings, so parameter1_1
            // and parameter1_10 never collide.
            case "parameter1_10": // Parameter 1_10
                ret = converter.ToString(Parameter1_10);
                break;

            case "parameter2_10": // Parameter 2_10
                ret = converter.ToString(Parameter2_10);
                break;

            case "parameter3_10": // Parameter 3_10
                ret = converter.ToString(Parameter3_10);
                break;

            case "parameter4_10": // Parameter 4_10
                ret = converter.ToString(Parameter4_10);
                break;

            case "parameter5_10": // Parameter 5_10
                ret = converter.ToString(Parameter5_10);
                break;

            case "parameter6_10": // Parameter 6_10
                ret = converter.ToString(Parameter6_10);
                break;

            case "parameter1_11": // Parameter 1_11
                ret = converter.ToString(Parameter1_11);
                break;

            case "parameter2_11": // Parameter 2_11
                ret = converter.ToString(Parameter2_11);
                break;

            case "parameter3_11": // Parameter 3_11
                ret = converter.ToString(Parameter3_11);
                break;

            case "parameter4_11": // Parameter 4_11
                ret = converter.ToString(Parameter4_11);
                break;

            case "parameter5_11": // Parameter 5_11
                ret = converter.ToString(Parameter5_11);
                break;

            case "parameter6_11": // Parameter 6_11
                ret = converter.ToString(Parameter6_11);
                break;

            case "parameter1_12": // Parameter 1_12
                ret = converter.ToString(Parameter1_12);
                break;

            case "parameter2_12": // Parameter 2_12
                ret = converter.ToString(Parameter2_12);
                break;

            case "parameter3_12": // Parameter 3_12
                ret = converter.ToString(Parameter3_12);
                break;

            case "parameter4_12": // Parameter 4_12
                ret = converter.ToString(Parameter4_12);
                break;

            case "parameter5_12": // Parameter 5_12
                ret = converter.ToString(Parameter5_12);
                break;

            case "parameter6_12": // Parameter 6_12
                ret = converter.ToString(Parameter6_12);
                break;

            // The second-language text is read the same way as the first; no length check applies
            // on reads.
            case "customfunctiontextsecondlanguage": // CustomFunctionTextSecondLanguage
                ret = converter.ToString(CustomFunctionTextSecondLanguage);
                break;

            // Function-code cases sit between the two parameter blocks, mirroring the declaration
            // order of the properties.
            case "functioncode1": // FunctionCode1
                ret = converter.ToString(FunctionCode1);
                break;

            case "functioncode2": // FunctionCode2
                ret = converter.ToString(FunctionCode2);
                break;

            case "functioncode3": // FunctionCode3
                ret = converter.ToString(FunctionCode3);
                break;

            case "functioncode4": // FunctionCode4
                ret = converter.ToString(FunctionCode4);
                break;

            case "functioncode5": // FunctionCode5
                ret = converter.ToString(FunctionCode5);
                break;

            case "functioncode6": // FunctionCode6
                ret = converter.ToString(FunctionCode6);
                break;

            // Columns 1 to 6 start here; they come after columns 7 to 12 because the switch
            // follows declaration order.
            case "parameter1_1": // Parameter 1_1
                ret = converter.ToString(Parameter1_1);
                break;

            case "parameter2_1": // Parameter 2_1
                ret = converter.ToString(Parameter2_1);
                break;

            case "parameter3_1": // Parameter 3_1
                ret = converter.ToString(Parameter3_1);
                break;

            case "parameter4_1": // Parameter 4_1
                ret = converter.ToString(Parameter4_1);
                break;

            case "parameter5_1": // Parameter 5_1
                ret = converter.ToString(Parameter5_1);
                break;

            case "parameter6_1": // Parameter 6_1
                ret = converter.ToString(Parameter6_1);
                break;

            case "parameter1_2": // Parameter 1_2
                ret = converter.ToString(Parameter1_2);
                break;

            case "parameter2_2": // Parameter 2_2
                ret = converter.ToString(Parameter2_2);
                break;

            case "parameter3_2": // Parameter 3_2
                ret = converter.ToString(Parameter3_2);
                break;

            case "parameter4_2": // Parameter 4_2
                ret = converter.ToString(Parameter4_2);
                break;

            case "parameter5_2": // Parameter 5_2
                ret = converter.ToString(Parameter5_2);
                break;

            case "parameter6_2": // Parameter 6_2
                ret = converter.ToString(Parameter6_2);
                break;

            case "parameter1_3": // Parameter 1_3
                ret = converter.ToString(Parameter1_3);
                break;

            case "parameter2_3": // Parameter 2_3
                ret = converter.ToString(Parameter2_3);
                break;

            case "parameter3_3": // Parameter 3_3
                ret = converter.ToString(Parameter3_3);
                break;

            case "parameter4_3": // Parameter 4_3
                ret = converter.ToString(Parameter4_3);
                break;

            case "parameter5_3": // Parameter 5_3
                ret = converter.ToString(Parameter5_3);
                break;

            case "parameter6_3": // Parameter 6_3
                ret = converter.ToString(Parameter6_3);
                break;

            case "parameter1_4": // Parameter 1_4
                ret = converter.ToString(Parameter1_4);
                break;

            case "parameter2_4": // Parameter 2_4
                ret = converter.ToString(Parameter2_4);
                break;

            case "parameter3_4": // Parameter 3_4
                ret = converter.ToString(Parameter3_4);
                break;

            case "parameter4_4": // Parameter 4_4
                ret = converter.ToString(Parameter4_4);
                break;

            case "parameter5_4": // Parameter 5_4
                ret = converter.ToString(Parameter5_4);
                break;

            case "parameter6_4": // Parameter 6_4
                ret = converter.ToString(Parameter6_4);
                break;

            case "parameter1_5": // Parameter 1_5
                ret = converter.ToString(Parameter1_5);
                break;

            case "parameter2_5": // Parameter 2_5
                ret = converter.ToString(Parameter2_5);
                break;

            case "parameter3_5": // Parameter 3_5
                ret = converter.ToString(Parameter3_5);
                break;

            case "parameter4_5": // Parameter 4_5
                ret = converter.ToString(Parameter4_5);
                break;

            case "parameter5_5": // Parameter 5_5
                ret = converter.ToString(Parameter5_5);
                break;

            case "parameter6_5": // Parameter 6_5
                ret = converter.ToString(Parameter6_5);
                break;

            case "parameter1_6": // Parameter 1_6
                ret = converter.ToString(Parameter1_6);
                break;

            case "parameter2_6": // Parameter 2_6
                ret = converter.ToString(Parameter2_6);
                break;

            case "parameter3_6": // Parameter 3_6
                ret = converter.ToString(Parameter3_6);
                break;

            case "parameter4_6": // Parameter 4_6
                ret = converter.ToString(Parameter4_6);
                break;

            case "parameter5_6": // Parameter 5_6
                ret = converter.ToString(Parameter5_6);
                break;

            // Last case; both switches and the constructor end on Parameter6_6.
            case "parameter6_6": // Parameter 6_6
                ret = converter.ToString(Parameter6_6);
                break;

            // Unknown names, including misspellings and names with stray spaces, end here and
            // leave ret as string.Empty. Callers therefore cannot tell an unknown name from a
            // property whose converted text is empty.
            default:
                break;

            }
            // Returns the one value chosen above. This method does not consult the base class, so
            // names of inherited properties also return string.Empty here.
            return ret;
        }

        /// <summary>
        /// Sets the value of given property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyIndex"></param>
        /// <param name="value"></param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // convert to lower-case first
            propertyName = propertyName.ToLower();

            // Uses the same lower-casing and case labels as XPathGetter, so any name readable
            // there is writable here. The two switches must be kept in step when properties are
            // added.
            switch (propertyName)
            {
            case "customfunctiontextfirstlanguage": // CustomFunctionTextFirstLanguage
                // The current value is passed to converter.FromString along with the text, and the
                // returned object is cast to the property type. Assigning through the property,
                // not the field, keeps the 18-character check, the logging and the Changed flag in
                // force.
                this.CustomFunctionTextFirstLanguage = (string)converter.FromString(value, CustomFunctionTextFirstLanguage);
                break;

            case "parameter1_7": // Parameter 1_7
                // The (byte) cast unboxes the returned object, so the converter must hand back a
                // boxed byte; a boxed int holding the same number would throw
                // InvalidCastException. With LoadingFromPIF false, XPathSetter("parameter1_7", 0,
                // s) stores the byte and sets ChangedParameter1_7.
                this.Parameter1_7 = (byte)converter.FromString(value, Parameter1_7);
                break;

            case "parameter2_7": // Parameter 2_7
                this.Parameter2_7 = (byte)converter.FromString(value, Parameter2_7);
                break;

            case "parameter3_7": // Parameter 3_7
                this.Parameter3_7 = (byte)converter.FromString(value, Parameter3_7);
                break;

            case "parameter4_7": // Parameter 4_7
                this.Parameter4_7 = (byte)converter.FromString(value, Parameter4_7);
                break;

            case "parameter5_7": // Parameter 5_7
                this.Parameter5_7 = (byte)converter.FromString(value, Parameter5_7);
                break;

            case "parameter6_7": // Parameter 6_7
                this.Parameter6_7 = (byte)converter.FromString(value, Parameter6_7);
                break;

            case "parameter1_8": // Parameter 1_8
                this.Parameter1_8 = (byte)converter.FromString(value, Parameter1_8);
                break;

            case "parameter2_8": // Parameter 2_8
                this.Parameter2_8 = (byte)converter.FromString(value, Parameter2_8);
                break;

            case "parameter3_8": // Parameter 3_8
                this.Parameter3_8 = (byte)converter.FromString(value, Parameter3_8);
                break;

            case "parameter4_8": // Parameter 4_8
                this.Parameter4_8 = (byte)converter.FromString(value, Parameter4_8);
                break;

            case "parameter5_8": // Parameter 5_8
                this.Parameter5_8 = (byte)converter.FromString(value, Parameter5_8);
                break;

            case "parameter6_8": // Parameter 6_8
                this.Parameter6_8 = (byte)converter.FromString(value, Parameter6_8);
                break;

            case "parameter1_9": // Parameter 1_9
                this.Parameter1_9 = (byte)converter.FromString(value, Parameter1_9);
                break;

            case "parameter2_9": // Parameter 2_9
                this.Parameter2_9 = (byte)converter.FromString(value, Parameter2_9);
                break;

            case "parameter3_9": // Parameter 3_9
                this.Parameter3_9 = (byte)converter.FromString(value, Parameter3_9);
                break;

            case "parameter4_9": // Parameter 4_9
                this.Parameter4_9 = (byte)converter.FromString(value, Parameter4_9);
                break;

            case "parameter5_9": // Parameter 5_9
                this.Parameter5_9 = (byte)converter.FromString(value, Parameter5_9);
                break;

            case "parameter6_9": // Parameter 6_9
                this.Parameter6_9 = (byte)converter.FromString(value, Parameter6_9);
                break;

            case "parameter1_10": // Parameter 1_10
                // As with every byte case, a cast failure or a converter exception propagates out
                // of XPathSetter before the property is touched.
                this.Parameter1_10 = (byte)converter.FromString(value, Parameter1_10);
                break;

            case "parameter2_10": // Parameter 2_10
                this.Parameter2_10 = (byte)converter.FromString(value, Parameter2_10);
                break;

            case "parameter3_10": // Parameter 3_10
                this.Parameter3_10 = (byte)converter.FromString(value, Parameter3_10);
                break;

            case "parameter4_10": // Parameter 4_10
                this.Parameter4_10 = (byte)converter.FromString(value, Parameter4_10);
                break;

            case "parameter5_10": // Parameter 5_10
                this.Parameter5_10 = (byte)converter.FromString(value, Parameter5_10);
                break;

            case "parameter6_10": // Parameter 6_10
                this.Parameter6_10 = (byte)converter.FromString(value, Parameter6_10);
                break;

            case "parameter1_11": // Parameter 1_11
                this.Parameter1_11 = (byte)converter.FromString(value, Parameter1_11);
                break;

            case "parameter2_11": // Parameter 2_11
                this.Parameter2_11 = (byte)converter.FromString(value, Parameter2_11);
                break;

            case "parameter3_11": // Parameter 3_11
                this.Parameter3_11 = (byte)converter.FromString(value, Parameter3_11);
                break;

            case "parameter4_11": // Parameter 4_11
                this.Parameter4_11 = (byte)converter.FromString(value, Parameter4_11);
                break;

            case "parameter5_11": // Parameter 5_11
                this.Parameter5_11 = (byte)converter.FromString(value, Parameter5_11);
                break;

            case "parameter6_11": // Parameter 6_11
                this.Parameter6_11 = (byte)converter.FromString(value, Parameter6_11);
                break;

            case "parameter1_12": // Parameter 1_12
                this.Parameter1_12 = (byte)converter.FromString(value, Parameter1_12);
                break;

            case "parameter2_12": // Parameter 2_12
                this.Parameter2_12 = (byte)converter.FromString(value, Parameter2_12);
                break;

            case "parameter3_12": // Parameter 3_12
                this.Parameter3_12 = (byte)converter.FromString(value, Parameter3_12);
                break;

            case "parameter4_12": // Parameter 4_12
                this.Parameter4_12 = (byte)converter.FromString(value, Parameter4_12);
                break;

            case "parameter5_12": // Parameter 5_12
                this.Parameter5_12 = (byte)converter.FromString(value, Parameter5_12);
                break;

            case "parameter6_12": // Parameter 6_12
                this.Parameter6_12 = (byte)converter.FromString(value, Parameter6_12);
                break;

            case "customfunctiontextsecondlanguage": // CustomFunctionTextSecondLanguage
                // Text longer than 18 characters arriving here throws ValidationException out of
                // XPathSetter unless IgnoreLoadException is set; this method does not catch it.
                this.CustomFunctionTextSecondLanguage = (string)converter.FromString(value, CustomFunctionTextSecondLanguage);
                break;

            case "functioncode1": // FunctionCode1
                // Function codes are written through their setters, so XPath writes mark
                // ChangedFunctionCode1 to ChangedFunctionCode6 under the same LoadingFromPIF rule.
                this.FunctionCode1 = (byte)converter.FromString(value, FunctionCode1);
                break;

            case "functioncode2": // FunctionCode2
                this.FunctionCode2 = (byte)converter.FromString(value, FunctionCode2);
                break;

            case "functioncode3": // FunctionCode3
                this.FunctionCode3 = (byte)converter.FromString(value, FunctionCode3);
                break;

            case "functioncode4": // FunctionCode4
                this.FunctionCode4 = (byte)converter.FromString(value, FunctionCode4);
                break;

            case "functioncode5": // FunctionCode5
                this.FunctionCode5 = (byte)converter.FromString(value, FunctionCode5);
                break;

            case "functioncode6": // FunctionCode6
                this.FunctionCode6 = (byte)converter.FromString(value, FunctionCode6);
                break;

            case "parameter1_1": // Parameter 1_1
                // Writes to columns 1 to 6 follow the same pattern as columns 7 to 12: convert,
                // unbox, then assign through the property.
                this.Parameter1_1 = (byte)converter.FromString(value, Parameter1_1);
                break;

            case "parameter2_1": // Parameter 2_1
                this.Parameter2_1 = (byte)converter.FromString(value, Parameter2_1);
                break;

            case "parameter3_1": // Parameter 3_1
                this.Parameter3_1 = (byte)converter.FromString(value, Parameter3_1);
                break;

            case "parameter4_1": // Parameter 4_1
                this.Parameter4_1 = (byte)converter.FromString(value, Parameter4_1);
                break;

            case "parameter5_1": // Parameter 5_1
                this.Parameter5_1 = (byte)converter.FromString(value, Parameter5_1);
                break;

            case "parameter6_1": // Parameter 6_1
                this.Parameter6_1 = (byte)converter.FromString(value, Parameter6_1);
                break;

            case "parameter1_2": // Parameter 1_2
                this.Parameter1_2 = (byte)converter.FromString(value, Parameter1_2);
                break;

            case "parameter2_2": // Parameter 2_2
                this.Parameter2_2 = (byte)converter.FromString(value, Parameter2_2);
                break;

            case "parameter3_2": // Parameter 3_2
                this.Parameter3_2 = (byte)converter.FromString(value, Parameter3_2);
                break;

            case "parameter4_2": // Parameter 4_2
                this.Parameter4_2 = (byte)converter.FromString(value, Parameter4_2);
                break;

            case "parameter5_2": // Parameter 5_2
                this.Parameter5_2 = (byte)converter.FromString(value, Parameter5_2);
                break;

            case "parameter6_2": // Parameter 6_2
                this.Parameter6_2 = (byte)converter.FromString(value, Parameter6_2);
                break;

            case "parameter1_3": // Parameter 1_3
                this.Parameter1_3 = (byte)converter.FromString(value, Parameter1_3);
                break;

            case "parameter2_3": // Parameter 2_3
                this.Parameter2_3 = (byte)converter.FromString(value, Parameter2_3);
                break;

            case "parameter3_3": // Parameter 3_3
                this.Parameter3_3 = (byte)converter.FromString(value, Parameter3_3);
                break;

            case "parameter4_3": // Parameter 4_3
                this.Parameter4_3 = (byte)converter.FromString(value, Parameter4_3);
                break;

            case "parameter5_3": // Parameter 5_3
                this.Parameter5_3 = (byte)converter.FromString(value, Parameter5_3);
                break;

            case "parameter6_3": // Parameter 6_3
                this.Parameter6_3 = (byte)converter.FromString(value, Parameter6_3);
                break;

            case "parameter1_4": // Parameter 1_4
                this.Parameter1_4 = (byte)converter.FromString(value, Parameter1_4);
                break;

            case "parameter2_4": // Parameter 2_4
                this.Parameter2_4 = (byte)converter.FromString(value, Parameter2_4);
                break;

            case "parameter3_4": // Parameter 3_4
                this.Parameter3_4 = (byte)converter.FromString(value, Parameter3_4);
                break;

            case "parameter4_4": // Parameter 4_4
                this.Parameter4_4 = (byte)converter.FromString(value, Parameter4_4);
                break;

            case "parameter5_4": // Parameter 5_4
                this.Parameter5_4 = (byte)converter.FromString(value, Parameter5_4);
                break;

            case "parameter6_4": // Parameter 6_4
                this.Parameter6_4 = (byte)converter.FromString(value, Parameter6_4);
                break;

            case "parameter1_5": // Parameter 1_5
                this.Parameter1_5 = (byte)converter.FromString(value, Parameter1_5);
                break;

            case "parameter2_5": // Parameter 2_5
                this.Parameter2_5 = (byte)converter.FromString(value, Parameter2_5);
                break;

            case "parameter3_5": // Parameter 3_5
                this.Parameter3_5 = (byte)converter.FromString(value, Parameter3_5);
                break;

            case "parameter4_5": // Parameter 4_5
                this.Parameter4_5 = (byte)converter.FromString(value, Parameter4_5);
                break;

            case "parameter5_5": // Parameter 5_5
                this.Parameter5_5 = (byte)converter.FromString(value, Parameter5_5);
                break;

            case "parameter6_5": // Parameter 6_5
                this.Parameter6_5 = (byte)converter.FromString(value, Parameter6_5);
                break;

            case "parameter1_6": // Parameter 1_6
                this.Parameter1_6 = (byte)converter.FromString(value, Parameter1_6);
                break;

            case "parameter2_6": // Parameter 2_6
                this.Parameter2_6 = (byte)converter.FromString(value, Parameter2_6);
                break;

            case "parameter3_6": // Parameter 3_6
                this.Parameter3_6 = (byte)converter.FromString(value, Parameter3_6);
                break;

            case "parameter4_6": // Parameter 4_6
                this.Parameter4_6 = (byte)converter.FromString(value, Parameter4_6);
                break;

            case "parameter5_6": // Parameter 5_6
                this.Parameter5_6 = (byte)converter.FromString(value, Parameter5_6);
                break;

            case "parameter6_6": // Parameter 6_6
                // Last case: the same convert, unbox and assign steps as all the byte cases above.
                this.Parameter6_6 = (byte)converter.FromString(value, Parameter6_6);
                break;

            // An unknown name changes nothing and raises nothing, so a misspelled name in an XPath
            // write goes unnoticed.
            default:
                break;

            }
            return;
        }
        #endregion

        /// <summary>
        /// Field initializers have already set every byte to 0, and base() runs before this body.
        /// The body then clears all eighty Changed flags by writing them directly, not through the
        /// value setters, so LoadingFromPIF is not consulted and no value starts out marked as
        /// edited.
        /// </summary>
        public CustomCommandItem()
            : base()
        {
            // CustomFunctionTextFirstLanguage
            this.ChangedCustomFunctionTextFirstLanguage = false;

            // Parameter 1_7
            this.ChangedParameter1_7 = false;  

            // Parameter 2_7
            this.ChangedParameter2_7 = false;  

            // Parameter 3_7
            this.ChangedParameter3_7 = false;  

            // Parameter 4_7
            this.ChangedParameter4_7 = false;  

            // Parameter 5_7
            this.ChangedParameter5_7 = false;  

            // Parameter 6_7
            this.ChangedParameter6_7 = false;  

            // Parameter 1_8
            this.ChangedParameter1_8 = false;  

            // Parameter 2_8
            this.ChangedParameter2_8 = false;  

            // Parameter 3_8
            this.ChangedParameter3_8 = false;  

            // Parameter 4_8
            this.ChangedParameter4_8 = false;  

            // Parameter 5_8
            this.ChangedParameter5_8 = false;  

            // Parameter 6_8
            this.ChangedParameter6_8 = false;  

            // Parameter 1_9
            this.ChangedParameter1_9 = false;  

            // Parameter 2_9
            this.ChangedParameter2_9 = false;  

            // Parameter 3_9
            this.ChangedParameter3_9 = false;  

            // Parameter 4_9
            this.ChangedParameter4_9 = false;  

            // Parameter 5_9
            this.ChangedParameter5_9 = false;  

            // Parameter 6_9
            this.ChangedParameter6_9 = false;  

            // Parameter 1_10
            this.ChangedParameter1_10 = false;  

            // Parameter 2_10
            this.ChangedParameter2_10 = false;  

            // Parameter 3_10
            this.ChangedParameter3_10 = false;  

            // Parameter 4_10
            this.ChangedParameter4_10 = false;  

            // Parameter 5_10
            this.ChangedParameter5_10 = false;  

            // Parameter 6_10
            this.ChangedParameter6_10 = false;  

            // Parameter 1_11
            this.ChangedParameter1_11 = false;  

            // Parameter 2_11
            this.ChangedParameter2_11 = false;  

            // Parameter 3_11
            this.ChangedParameter3_11 = false;  

            // Parameter 4_11
            this.ChangedParameter4_11 = false;  

            // Parameter 5_11
            this.ChangedParameter5_11 = false;  

            // Parameter 6_11
            this.ChangedParameter6_11 = false;  

            // Parameter 1_12
            this.ChangedParameter1_12 = false;  

            // Parameter 2_12
            this.ChangedParameter2_12 = false;  

            // Parameter 3_12
            this.ChangedParameter3_12 = false;  

            // Parameter 4_12
            this.ChangedParameter4_12 = false;  

            // Parameter 5_12
            this.ChangedParameter5_12 = false;  

            // Parameter 6_12
            this.ChangedParameter6_12 = false;  

            // CustomFunctionTextSecondLanguage
            this.ChangedCustomFunctionTextSecondLanguage = false;

            // FunctionCode1
            this.ChangedFunctionCode1 = false;  

            // FunctionCode2
            this.ChangedFunctionCode2 = false;  

            // FunctionCode3
            this.ChangedFunctionCode3 = false;  

            // FunctionCode4
            this.ChangedFunctionCode4 = false;  

            // FunctionCode5
            this.ChangedFunctionCode5 = false;  

            // FunctionCode6
            this.ChangedFunctionCode6 = false;  

            // Parameter 1_1
            this.ChangedParameter1_1 = false;  

            // Parameter 2_1
            this.ChangedParameter2_1 = false;  

            // Parameter 3_1
            this.ChangedParameter3_1 = false;  

            // Parameter 4_1
            this.ChangedParameter4_1 = false;  

            // Parameter 5_1
            this.ChangedParameter5_1 = false;  

            // Parameter 6_1
            this.ChangedParameter6_1 = false;  

            // Parameter 1_2
            this.ChangedParameter1_2 = false;  

            // Parameter 2_2
            this.ChangedParameter2_2 = false;  

            // Parameter 3_2
            this.ChangedParameter3_2 = false;  

            // Parameter 4_2
            this.ChangedParameter4_2 = false;  

            // Parameter 5_2
            this.ChangedParameter5_2 = false;  

            // Parameter 6_2
            this.ChangedParameter6_2 = false;  

            // Parameter 1_3
            this.ChangedParameter1_3 = false;  

            // Parameter 2_3
            this.ChangedParameter2_3 = false;  

            // Parameter 3_3
            this.ChangedParameter3_3 = false;  

            // Parameter 4_3
            this.ChangedParameter4_3 = false;  

            // Parameter 5_3
            this.ChangedParameter5_3 = false;  

            // Parameter 6_3
            this.ChangedParameter6_3 = false;  

            // Parameter 1_4
            this.ChangedParameter1_4 = false;  

            // Parameter 2_4
            this.ChangedParameter2_4 = false;  

            // Parameter 3_4
            this.ChangedParameter3_4 = false;  

            // Parameter 4_4
            this.ChangedParameter4_4 = false;  

            // Parameter 5_4
            this.ChangedParameter5_4 = false;  

            // Parameter 6_4
            this.ChangedParameter6_4 = false;  

            // Parameter 1_5
            this.ChangedParameter1_5 = false;  

            // Parameter 2_5
            this.ChangedParameter2_5 = false;  

            // Parameter 3_5
            this.ChangedParameter3_5 = false;  

            // Parameter 4_5
            this.ChangedParameter4_5 = false;  

            // Parameter 5_5
            this.ChangedParameter5_5 = false;  

            // Parameter 6_5
            this.ChangedParameter6_5 = false;  

            // Parameter 1_6
            this.ChangedParameter1_6 = false;  

            // Parameter 2_6
            this.ChangedParameter2_6 = false;  

            // Parameter 3_6
            this.ChangedParameter3_6 = false;  

            // Parameter 4_6
            this.ChangedParameter4_6 = false;  

            // Parameter 5_6
            this.ChangedParameter5_6 = false;  

            // Parameter 6_6
            this.ChangedParameter6_6 = false;  

        }

    }
}
