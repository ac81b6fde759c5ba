/*
 * Holds a custom command made of two text labels and six function slots, where each slot is one
 * function-code byte followed by twelve parameter bytes, and each value has a Changed flag that
 * records edits made outside PIF loading. Every setter checks the inherited LoadingFromPIF flag,
 * so values loaded from a PIF leave their flags false, while any later assignment sets the flag to
 * true. The two text setters also cap length at 18 characters, logging through RPSLog and throwing
 * ValidationException unless IgnoreLoadException is set. XPathGetter and XPathSetter map a
 * case-insensitive property name to the matching property and convert through PIFStringConverter,
 * and the setter goes through the public properties so that validation and change tracking still
 * apply.
 */
namespace US1APanel.Items
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Each stored value needs four parts kept in step: a backing field, a public property, a
    /// Changed flag, and a case in both XPath switches. Name-based access reaches a value only
    /// through its switch case, so a new value without those cases can be used directly but not by
    /// name.
    /// </summary>
    public class CustomCommandItem : BasePanel.BaseSubItem
    {
		#region Fields

	 /// <summary>
	 /// Text fields start as null until assigned. The getter returns null in that state, and the
	 /// length check in the setter lets null through.
	 /// </summary>
	 private string m_CustomFunctionTextFirstLanguage;
	 private string m_CustomFunctionTextSecondLanguage;
	 /// <summary>
	 /// First slot's function code. As a byte it can only hold 0 to 255, so the setter does no
	 /// range check, and it reads 0 until assigned.
	 /// </summary>
	 private byte m_FunctionCode1;
	 /// <summary>
	 /// In Parameter1_1 to Parameter1_12, the number before the underscore is the slot and the
	 /// number after it is the parameter position within that slot. Parameter1_12 is therefore the
	 /// twelfth parameter of slot 1.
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
	 /// <summary>
	 /// Slot 2 starts here with the same layout as slot 1: a function code followed by twelve
	 /// parameters.
	 /// </summary>
	 private byte m_FunctionCode2;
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
	 /// <summary>
	 /// Slot 3. Its fields are independent of the other slots and of its own function code, so
	 /// nothing here ties a parameter's meaning to the code.
	 /// </summary>
	 private byte m_FunctionCode3;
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
	 private byte m_FunctionCode4;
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
	 private byte m_FunctionCode5;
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
	 private byte m_FunctionCode6;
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
	 /// <summary>
	 /// Last value field. The class holds 6 slots of 13 bytes, which is 78 byte fields, plus the
	 /// two text fields, for 80 values in all.
	 /// </summary>
	 private byte m_Parameter6_12;

		#endregion

		#region Constructor

        /// <summary>
        /// Sets all 80 Changed flags to false, one per value property, in field order. The bool
        /// auto-properties already start false, so this only restates the starting state. The value
        /// fields are not touched, so text stays null and bytes stay 0. Only the flag
        /// auto-properties are assigned here and no value setter runs, so neither the length check
        /// nor logging can fire during construction.
        /// </summary>
        public CustomCommandItem()
        {
	 ChangedCustomFunctionTextFirstLanguage = false;
	 ChangedCustomFunctionTextSecondLanguage = false;
	 // From here, each slot's function-code flag comes first, followed by its twelve parameter
	 // flags, repeating for slots 1 to 6.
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
	 // Last reset: slot 6, parameter 12. A value added to the class needs its own line here only
	 // if it should be explicitly false at construction.
	 ChangedParameter6_12 = false;
        }

  #endregion

		#region Properties

		/// <summary>
		/// The Description attribute supplies a display label through System.ComponentModel. Code
		/// that reads it sees only this text, not the property name.
		/// </summary>
		[Description("Custom Function Text First Language: ")]
		
		public string CustomFunctionTextFirstLanguage
		{
		    // Returns the stored reference unchanged. This can be null, or longer than 18
		    // characters if IgnoreLoadException let an oversized value through.
		    get { return m_CustomFunctionTextFirstLanguage; }

            set
            {
				string value_CharCount = value;
                        // Only non-blank text longer than 18 characters fails. Null, empty, or
                        // whitespace-only strings pass at any length, so 30 spaces are accepted. A
                        // 19-character word is rejected, and exactly 18 characters is accepted.
                        if (!string.IsNullOrWhiteSpace(value_CharCount) && value_CharCount.Length > 18
                         )
                    {
                        // Inside a property setter, GetCurrentMethod returns the accessor, named
                        // set_CustomFunctionTextFirstLanguage. The prefix is stripped below so the
                        // message names the property itself.
                        string msg = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        // Substring(4) removes the four characters of "set_", leaving
                        // "CustomFunctionTextFirstLanguage". The StartsWith guard leaves any name
                        // without that prefix as it is.
                        if (!string.IsNullOrWhiteSpace(msg) && msg.StartsWith("set_"))
                            msg = msg.Substring(4);
                        // Logging at Info level happens before the throw decision, so every
                        // oversized value leaves a log entry whether or not an exception follows.
                        // The first placeholder is the runtime type name, which is a subclass name
                        // if this class is derived from.
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ", this.GetType().Name, msg));
                        // When IgnoreLoadException is true, execution falls through and the
                        // oversized value is stored and flagged like any other. When it is false,
                        // the throw leaves both the field and its Changed flag as they were.
                        if (!(IgnoreLoadException))
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ", this.GetType().Name, msg)); }
               // Assignments made while LoadingFromPIF is true leave the flag alone, so a value
               // read from a PIF does not count as an edit. The setter never writes false, so once
               // the flag is true it stays true until other code clears it.
               if(!(LoadingFromPIF)) ChangedCustomFunctionTextFirstLanguage = true;
	       // Stores the reference as given, including null or whitespace-only text, with no
	       // trimming.
	       m_CustomFunctionTextFirstLanguage = value;
	        }
        }
		 
	 /// <summary>
	 /// Public setter, so code outside this class can clear the flag after handling the change;
	 /// nothing in this class resets it after construction.
	 /// </summary>
	 public bool ChangedCustomFunctionTextFirstLanguage { get; set; }
		/// <summary>
		/// Second text label. It follows the same 18-character rule, logging, and load-time
		/// exception switch as the first one.
		/// </summary>
		[Description("Custom Function Text Second Language: ")]
		
		public string CustomFunctionTextSecondLanguage
		{
		    get { return m_CustomFunctionTextSecondLanguage; }

            set
            {
				string value_CharCount = value;
                        // Same boundary as the first language: a trimmed look at the text is not
                        // taken, so 18 visible characters plus one trailing space count as 19 and
                        // are rejected.
                        if (!string.IsNullOrWhiteSpace(value_CharCount) && value_CharCount.Length > 18
                         )
                    {
                        // Here the stripped accessor name is CustomFunctionTextSecondLanguage. The
                        // two text properties therefore produce messages that differ only in the
                        // name after the dot.
                        string msg = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(msg) && msg.StartsWith("set_"))
                            msg = msg.Substring(4);
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ", this.GetType().Name, msg));
                        if (!(IgnoreLoadException))
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 18 characters : ", this.GetType().Name, msg)); }
               // A rejected value throws before reaching this line. So when IgnoreLoadException is
               // false, this flag only ever marks values that were actually stored.
               if(!(LoadingFromPIF)) ChangedCustomFunctionTextSecondLanguage = true;
	       m_CustomFunctionTextSecondLanguage = value;
	        }
        }
		 
	 public bool ChangedCustomFunctionTextSecondLanguage { get; set; }
		/// <summary>
		/// Function code of slot 1. Unlike the text setters, this one has no validation: any byte
		/// is stored, and only the change-flag rule applies.
		/// </summary>
		[Description("Function Code: ")]
		
		public byte FunctionCode1
		{
		    get { return m_FunctionCode1; }

            set
            {
               // Writing the same value again still sets ChangedFunctionCode1, because the setter
               // does not compare the old and new values.
               if(!(LoadingFromPIF)) ChangedFunctionCode1 = true;
	       m_FunctionCode1 = value;
	        }
        }
		 
	 /// <summary>
	 /// Tracks FunctionCode1 only; each parameter of the slot has its own flag.
	 /// </summary>
	 public bool ChangedFunctionCode1 { get; set; }
		/// <summary>
		/// Every slot's first parameter carries the label "Parameter 1: ", so the label alone
		/// cannot tell slots apart; only the property name can.
		/// </summary>
		[Description("Parameter 1: ")]
		
		public byte Parameter1_1
		{
		    get { return m_Parameter1_1; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_1 = true;
	       m_Parameter1_1 = value;
	        }
        }
		 
	 /// <summary>
	 /// Separate per-parameter flags let a caller see exactly which of the twelve parameters was
	 /// edited. Setting one flag never affects another.
	 /// </summary>
	 public bool ChangedParameter1_1 { get; set; }
		[Description("Parameter 2: ")]
		
		public byte Parameter1_2
		{
		    get { return m_Parameter1_2; }

            set
            {
               // The flag is written before the field, and both are plain assignments, so no
               // exception can occur between them in the byte setters.
               if(!(LoadingFromPIF)) ChangedParameter1_2 = true;
	       m_Parameter1_2 = value;
	        }
        }
		 
	 public bool ChangedParameter1_2 { get; set; }
		[Description("Parameter 3: ")]
		
		public byte Parameter1_3
		{
		    get { return m_Parameter1_3; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_3 = true;
	       m_Parameter1_3 = value;
	        }
        }
		 
	 public bool ChangedParameter1_3 { get; set; }
		[Description("Parameter 4: ")]
		
		public byte Parameter1_4
		{
		    get { return m_Parameter1_4; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_4 = true;
	       m_Parameter1_4 = value;
	        }
        }
		 
	 public bool ChangedParameter1_4 { get; set; }
		[Description("Parameter 5: ")]
		
		public byte Parameter1_5
		{
		    get { return m_Parameter1_5; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_5 = true;
	       m_Parameter1_5 = value;
	        }
        }
		 
	 public bool ChangedParameter1_5 { get; set; }
		[Description("Parameter 6: ")]
		
		public byte Parameter1_6
		{
		    get { return m_Parameter1_6; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_6 = true;
	       m_Parameter1_6 = value;
	        }
        }
		 
	 public bool ChangedParameter1_6 { get; set; }
		[Description("Parameter 7: ")]
		
		public byte Parameter1_7
		{
		    get { return m_Parameter1_7; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_7 = true;
	       m_Parameter1_7 = value;
	        }
        }
		 
	 public bool ChangedParameter1_7 { get; set; }
		[Description("Parameter 8: ")]
		
		public byte Parameter1_8
		{
		    get { return m_Parameter1_8; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_8 = true;
	       m_Parameter1_8 = value;
	        }
        }
		 
	 public bool ChangedParameter1_8 { get; set; }
		[Description("Parameter 9: ")]
		
		public byte Parameter1_9
		{
		    get { return m_Parameter1_9; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_9 = true;
	       m_Parameter1_9 = value;
	        }
        }
		 
	 public bool ChangedParameter1_9 { get; set; }
		[Description("Parameter 10: ")]
		
		public byte Parameter1_10
		{
		    get { return m_Parameter1_10; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_10 = true;
	       m_Parameter1_10 = value;
	        }
        }
		 
	 public bool ChangedParameter1_10 { get; set; }
		[Description("Parameter 11: ")]
		
		public byte Parameter1_11
		{
		    get { return m_Parameter1_11; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_11 = true;
	       m_Parameter1_11 = value;
	        }
        }
		 
	 public bool ChangedParameter1_11 { get; set; }
		/// <summary>
		/// Twelfth and last parameter label of a slot; the next property begins slot 2 with its own
		/// function code.
		/// </summary>
		[Description("Parameter 12: ")]
		
		public byte Parameter1_12
		{
		    get { return m_Parameter1_12; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter1_12 = true;
	       m_Parameter1_12 = value;
	        }
        }
		 
	 /// <summary>
	 /// Closes slot 1: thirteen value properties and thirteen flags.
	 /// </summary>
	 public bool ChangedParameter1_12 { get; set; }
		/// <summary>
		/// Slot 2 function code. It is reached by name as "functioncode2", and matching is
		/// case-insensitive, so "FunctionCode2" also works.
		/// </summary>
		[Description("Function Code: ")]
		
		public byte FunctionCode2
		{
		    get { return m_FunctionCode2; }

            set
            {
               if(!(LoadingFromPIF)) ChangedFunctionCode2 = true;
	       m_FunctionCode2 = value;
	        }
        }
		 
	 public bool ChangedFunctionCode2 { get; set; }
		[Description("Parameter 1: ")]
		
		public byte Parameter2_1
		{
		    get { return m_Parameter2_1; }

            set
            {
               // Same gate as every byte setter: during a PIF load the value lands but
               // ChangedParameter2_1 keeps whatever it held before.
               if(!(LoadingFromPIF)) ChangedParameter2_1 = true;
	       m_Parameter2_1 = value;
	        }
        }
		 
	 public bool ChangedParameter2_1 { get; set; }
		[Description("Parameter 2: ")]
		
		public byte Parameter2_2
		{
		    get { return m_Parameter2_2; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_2 = true;
	       m_Parameter2_2 = value;
	        }
        }
		 
	 public bool ChangedParameter2_2 { get; set; }
		[Description("Parameter 3: ")]
		
		public byte Parameter2_3
		{
		    get { return m_Parameter2_3; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_3 = true;
	       m_Parameter2_3 = value;
	        }
        }
		 
	 public bool ChangedParameter2_3 { get; set; }
		[Description("Parameter 4: ")]
		
		public byte Parameter2_4
		{
		    get { return m_Parameter2_4; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_4 = true;
	       m_Parameter2_4 = value;
	        }
        }
		 
	 public bool ChangedParameter2_4 { get; set; }
		[Description("Parameter 5: ")]
		
		public byte Parameter2_5
		{
		    get { return m_Parameter2_5; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_5 = true;
	       m_Parameter2_5 = value;
	        }
        }
		 
	 public bool ChangedParameter2_5 { get; set; }
		[Description("Parameter 6: ")]
		
		public byte Parameter2_6
		{
		    get { return m_Parameter2_6; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_6 = true;
	       m_Parameter2_6 = value;
	        }
        }
		 
	 public bool ChangedParameter2_6 { get; set; }
		[Description("Parameter 7: ")]
		
		public byte Parameter2_7
		{
		    get { return m_Parameter2_7; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_7 = true;
	       m_Parameter2_7 = value;
	        }
        }
		 
	 public bool ChangedParameter2_7 { get; set; }
		[Description("Parameter 8: ")]
		
		public byte Parameter2_8
		{
		    get { return m_Parameter2_8; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_8 = true;
	       m_Parameter2_8 = value;
	        }
        }
		 
	 public bool ChangedParameter2_8 { get; set; }
		[Description("Parameter 9: ")]
		
		public byte Parameter2_9
		{
		    get { return m_Parameter2_9; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_9 = true;
	       m_Parameter2_9 = value;
	        }
        }
		 
	 public bool ChangedParameter2_9 { get; set; }
		[Description("Parameter 10: ")]
		
		public byte Parameter2_10
		{
		    get { return m_Parameter2_10; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_10 = true;
	       m_Parameter2_10 = value;
	        }
        }
		 
	 public bool ChangedParameter2_10 { get; set; }
		[Description("Parameter 11: ")]
		
		public byte Parameter2_11
		{
		    get { return m_Parameter2_11; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_11 = true;
	       m_Parameter2_11 = value;
	        }
        }
		 
	 public bool ChangedParameter2_11 { get; set; }
		[Description("Parameter 12: ")]
		
		public byte Parameter2_12
		{
		    get { return m_Parameter2_12; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter2_12 = true;
	       m_Parameter2_12 = value;
	        }
        }
		 
	 public bool ChangedParameter2_12 { get; set; }
		/// <summary>
		/// Slot 3 function code. Setting it does not clear or change Parameter3_1 to Parameter3_12,
		/// which keep their own values and flags.
		/// </summary>
		[Description("Function Code: ")]
		
		public byte FunctionCode3
		{
		    get { return m_FunctionCode3; }

            set
            {
               if(!(LoadingFromPIF)) ChangedFunctionCode3 = true;
	       m_FunctionCode3 = value;
	        }
        }
		 
	 public bool ChangedFunctionCode3 { get; set; }
		[Description("Parameter 1: ")]
		
		public byte Parameter3_1
		{
		    get { return m_Parameter3_1; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_1 = true;
	       m_Parameter3_1 = value;
	        }
        }
		 
	 public bool ChangedParameter3_1 { get; set; }
		[Description("Parameter 2: ")]
		
		public byte Parameter3_2
		{
		    get { return m_Parameter3_2; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_2 = true;
	       m_Parameter3_2 = value;
	        }
        }
		 
	 public bool ChangedParameter3_2 { get; set; }
		[Description("Parameter 3: ")]
		
		public byte Parameter3_3
		{
		    get { return m_Parameter3_3; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_3 = true;
	       m_Parameter3_3 = value;
	        }
        }
		 
	 public bool ChangedParameter3_3 { get; set; }
		[Description("Parameter 4: ")]
		
		public byte Parameter3_4
		{
		    get { return m_Parameter3_4; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_4 = true;
	       m_Parameter3_4 = value;
	        }
        }
		 
	 public bool ChangedParameter3_4 { get; set; }
		[Description("Parameter 5: ")]
		
		public byte Parameter3_5
		{
		    get { return m_Parameter3_5; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_5 = true;
	       m_Parameter3_5 = value;
	        }
        }
		 
	 public bool ChangedParameter3_5 { get; set; }
		[Description("Parameter 6: ")]
		
		public byte Parameter3_6
		{
		    get { return m_Parameter3_6; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_6 = true;
	       m_Parameter3_6 = value;
	        }
        }
		 
	 public bool ChangedParameter3_6 { get; set; }
		[Description("Parameter 7: ")]
		
		public byte Parameter3_7
		{
		    get { return m_Parameter3_7; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_7 = true;
	       m_Parameter3_7 = value;
	        }
        }
		 
	 public bool ChangedParameter3_7 { get; set; }
		[Description("Parameter 8: ")]
		
		public byte Parameter3_8
		{
		    get { return m_Parameter3_8; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_8 = true;
	       m_Parameter3_8 = value;
	        }
        }
		 
	 public bool ChangedParameter3_8 { get; set; }
		[Description("Parameter 9: ")]
		
		public byte Parameter3_9
		{
		    get { return m_Parameter3_9; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_9 = true;
	       m_Parameter3_9 = value;
	        }
        }
		 
	 public bool ChangedParameter3_9 { get; set; }
		[Description("Parameter 10: ")]
		
		public byte Parameter3_10
		{
		    get { return m_Parameter3_10; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_10 = true;
	       m_Parameter3_10 = value;
	        }
        }
		 
	 public bool ChangedParameter3_10 { get; set; }
		[Description("Parameter 11: ")]
		
		public byte Parameter3_11
		{
		    get { return m_Parameter3_11; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_11 = true;
	       m_Parameter3_11 = value;
	        }
        }
		 
	 public bool ChangedParameter3_11 { get; set; }
		[Description("Parameter 12: ")]
		
		public byte Parameter3_12
		{
		    get { return m_Parameter3_12; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter3_12 = true;
	       m_Parameter3_12 = value;
	        }
        }
		 
	 public bool ChangedParameter3_12 { get; set; }
		/// <summary>
		/// Slot 4 function code. Because 0 is both the default and a valid value, a zero here
		/// cannot show whether anything was assigned; only ChangedFunctionCode4 records an
		/// assignment made outside loading.
		/// </summary>
		[Description("Function Code: ")]
		
		public byte FunctionCode4
		{
		    get { return m_FunctionCode4; }

            set
            {
               if(!(LoadingFromPIF)) ChangedFunctionCode4 = true;
	       m_FunctionCode4 = value;
	        }
        }
		 
	 public bool ChangedFunctionCode4 { get; set; }
		[Description("Parameter 1: ")]
		
		public byte Parameter4_1
		{
		    get { return m_Parameter4_1; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_1 = true;
	       m_Parameter4_1 = value;
	        }
        }
		 
	 public bool ChangedParameter4_1 { get; set; }
		[Description("Parameter 2: ")]
		
		public byte Parameter4_2
		{
		    get { return m_Parameter4_2; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_2 = true;
	       m_Parameter4_2 = value;
	        }
        }
		 
	 public bool ChangedParameter4_2 { get; set; }
		[Description("Parameter 3: ")]
		
		public byte Parameter4_3
		{
		    get { return m_Parameter4_3; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_3 = true;
	       m_Parameter4_3 = value;
	        }
        }
		 
	 public bool ChangedParameter4_3 { get; set; }
		[Description("Parameter 4: ")]
		
		public byte Parameter4_4
		{
		    get { return m_Parameter4_4; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_4 = true;
	       m_Parameter4_4 = value;
	        }
        }
		 
	 public bool ChangedParameter4_4 { get; set; }
		[Description("Parameter 5: ")]
		
		public byte Parameter4_5
		{
		    get { return m_Parameter4_5; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_5 = true;
	       m_Parameter4_5 = value;
	        }
        }
		 
	 public bool ChangedParameter4_5 { get; set; }
		[Description("Parameter 6: ")]
		
		public byte Parameter4_6
		{
		    get { return m_Parameter4_6; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_6 = true;
	       m_Parameter4_6 = value;
	        }
        }
		 
	 public bool ChangedParameter4_6 { get; set; }
		[Description("Parameter 7: ")]
		
		public byte Parameter4_7
		{
		    get { return m_Parameter4_7; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_7 = true;
	       m_Parameter4_7 = value;
	        }
        }
		 
	 public bool ChangedParameter4_7 { get; set; }
		[Description("Parameter 8: ")]
		
		public byte Parameter4_8
		{
		    get { return m_Parameter4_8; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_8 = true;
	       m_Parameter4_8 = value;
	        }
        }
		 
	 public bool ChangedParameter4_8 { get; set; }
		[Description("Parameter 9: ")]
		
		public byte Parameter4_9
		{
		    get { return m_Parameter4_9; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_9 = true;
	       m_Parameter4_9 = value;
	        }
        }
		 
	 public bool ChangedParameter4_9 { get; set; }
		[Description("Parameter 10: ")]
		
		public byte Parameter4_10
		{
		    get { return m_Parameter4_10; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_10 = true;
	       m_Parameter4_10 = value;
	        }
        }
		 
	 public bool ChangedParameter4_10 { get; set; }
		[Description("Parameter 11: ")]
		
		public byte Parameter4_11
		{
		    get { return m_Parameter4_11; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_11 = true;
	       m_Parameter4_11 = value;
	        }
        }
		 
	 public bool ChangedParameter4_11 { get; set; }
		[Description("Parameter 12: ")]
		
		public byte Parameter4_12
		{
		    get { return m_Parameter4_12; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter4_12 = true;
	       m_Parameter4_12 = value;
	        }
        }
		 
	 public bool ChangedParameter4_12 { get; set; }
		/// <summary>
		/// Slot 5 function code. Setting it through XPathSetter while LoadingFromPIF is false marks
		/// ChangedFunctionCode5, just as a direct assignment does.
		/// </summary>
		[Description("Function Code: ")]
		
		public byte FunctionCode5
		{
		    get { return m_FunctionCode5; }

            set
            {
               if(!(LoadingFromPIF)) ChangedFunctionCode5 = true;
	       m_FunctionCode5 = value;
	        }
        }
		 
	 public bool ChangedFunctionCode5 { get; set; }
		[Description("Parameter 1: ")]
		
		public byte Parameter5_1
		{
		    get { return m_Parameter5_1; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_1 = true;
	       m_Parameter5_1 = value;
	        }
        }
		 
	 public bool ChangedParameter5_1 { get; set; }
		[Description("Parameter 2: ")]
		
		public byte Parameter5_2
		{
		    get { return m_Parameter5_2; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_2 = true;
	       m_Parameter5_2 = value;
	        }
        }
		 
	 public bool ChangedParameter5_2 { get; set; }
		[Description("Parameter 3: ")]
		
		public byte Parameter5_3
		{
		    get { return m_Parameter5_3; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_3 = true;
	       m_Parameter5_3 = value;
	        }
        }
		 
	 public bool ChangedParameter5_3 { get; set; }
		[Description("Parameter 4: ")]
		
		public byte Parameter5_4
		{
		    get { return m_Parameter5_4; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_4 = true;
	       m_Parameter5_4 = value;
	        }
        }
		 
	 public bool ChangedParameter5_4 { get; set; }
		[Description("Parameter 5: ")]
		
		public byte Parameter5_5
		{
		    get { return m_Parameter5_5; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_5 = true;
	       m_Parameter5_5 = value;
	        }
        }
		 
	 public bool ChangedParameter5_5 { get; set; }
		[Description("Parameter 6: ")]
		
		public byte Parameter5_6
		{
		    get { return m_Parameter5_6; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_6 = true;
	       m_Parameter5_6 = value;
	        }
        }
		 
	 public bool ChangedParameter5_6 { get; set; }
		[Description("Parameter 7: ")]
		
		public byte Parameter5_7
		{
		    get { return m_Parameter5_7; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_7 = true;
	       m_Parameter5_7 = value;
	        }
        }
		 
	 public bool ChangedParameter5_7 { get; set; }
		[Description("Parameter 8: ")]
		
		public byte Parameter5_8
		{
		    get { return m_Parameter5_8; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_8 = true;
	       m_Parameter5_8 = value;
	        }
        }
		 
	 public bool ChangedParameter5_8 { get; set; }
		[Description("Parameter 9: ")]
		
		public byte Parameter5_9
		{
		    get { return m_Parameter5_9; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_9 = true;
	       m_Parameter5_9 = value;
	        }
        }
		 
	 public bool ChangedParameter5_9 { get; set; }
		[Description("Parameter 10: ")]
		
		public byte Parameter5_10
		{
		    get { return m_Parameter5_10; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_10 = true;
	       m_Parameter5_10 = value;
	        }
        }
		 
	 public bool ChangedParameter5_10 { get; set; }
		[Description("Parameter 11: ")]
		
		public byte Parameter5_11
		{
		    get { return m_Parameter5_11; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_11 = true;
	       m_Parameter5_11 = value;
	        }
        }
		 
	 public bool ChangedParameter5_11 { get; set; }
		[Description("Parameter 12: ")]
		
		public byte Parameter5_12
		{
		    get { return m_Parameter5_12; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter5_12 = true;
	       m_Parameter5_12 = value;
	        }
        }
		 
	 public bool ChangedParameter5_12 { get; set; }
		/// <summary>
		/// Slot 6 function code, the last slot. The class has no array or index over slots, so code
		/// that walks them must name all six explicitly.
		/// </summary>
		[Description("Function Code: ")]
		
		public byte FunctionCode6
		{
		    get { return m_FunctionCode6; }

            set
            {
               if(!(LoadingFromPIF)) ChangedFunctionCode6 = true;
	       m_FunctionCode6 = value;
	        }
        }
		 
	 public bool ChangedFunctionCode6 { get; set; }
		[Description("Parameter 1: ")]
		
		public byte Parameter6_1
		{
		    get { return m_Parameter6_1; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_1 = true;
	       m_Parameter6_1 = value;
	        }
        }
		 
	 public bool ChangedParameter6_1 { get; set; }
		[Description("Parameter 2: ")]
		
		public byte Parameter6_2
		{
		    get { return m_Parameter6_2; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_2 = true;
	       m_Parameter6_2 = value;
	        }
        }
		 
	 public bool ChangedParameter6_2 { get; set; }
		[Description("Parameter 3: ")]
		
		public byte Parameter6_3
		{
		    get { return m_Parameter6_3; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_3 = true;
	       m_Parameter6_3 = value;
	        }
        }
		 
	 public bool ChangedParameter6_3 { get; set; }
		[Description("Parameter 4: ")]
		
		public byte Parameter6_4
		{
		    get { return m_Parameter6_4; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_4 = true;
	       m_Parameter6_4 = value;
	        }
        }
		 
	 public bool ChangedParameter6_4 { get; set; }
		[Description("Parameter 5: ")]
		
		public byte Parameter6_5
		{
		    get { return m_Parameter6_5; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_5 = true;
	       m_Parameter6_5 = value;
	        }
        }
		 
	 public bool ChangedParameter6_5 { get; set; }
		[Description("Parameter 6: ")]
		
		public byte Parameter6_6
		{
		    get { return m_Parameter6_6; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_6 = true;
	       m_Parameter6_6 = value;
	        }
        }
		 
	 public bool ChangedParameter6_6 { get; set; }
		[Description("Parameter 7: ")]
		
		public byte Parameter6_7
		{
		    get { return m_Parameter6_7; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_7 = true;
	       m_Parameter6_7 = value;
	        }
        }
		 
	 public bool ChangedParameter6_7 { get; set; }
		[Description("Parameter 8: ")]
		
		public byte Parameter6_8
		{
		    get { return m_Parameter6_8; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_8 = true;
	       m_Parameter6_8 = value;
	        }
        }
		 
	 public bool ChangedParameter6_8 { get; set; }
		[Description("Parameter 9: ")]
		
		public byte Parameter6_9
		{
		    get { return m_Parameter6_9; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_9 = true;
	       m_Parameter6_9 = value;
	        }
        }
		 
	 public bool ChangedParameter6_9 { get; set; }
		[Description("Parameter 10: ")]
		
		public byte Parameter6_10
		{
		    get { return m_Parameter6_10; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_10 = true;
	       m_Parameter6_10 = value;
	        }
        }
		 
	 public bool ChangedParameter6_10 { get; set; }
		[Description("Parameter 11: ")]
		
		public byte Parameter6_11
		{
		    get { return m_Parameter6_11; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_11 = true;
	       m_Parameter6_11 = value;
	        }
        }
		 
	 public bool ChangedParameter6_11 { get; set; }
		[Description("Parameter 12: ")]
		
		public byte Parameter6_12
		{
		    get { return m_Parameter6_12; }

            set
            {
               if(!(LoadingFromPIF)) ChangedParameter6_12 = true;
	       m_Parameter6_12 = value;
	        }
        }
		 
	 /// <summary>
	 /// Last Changed flag; together with the two text flags there are 80, one per value property.
	 /// </summary>
	 public bool ChangedParameter6_12 { get; set; }

        /// <summary>
        /// Logger reference taken from RPSLog.LogSingleton when the instance is created. Field
        /// initializers run before the constructor body, so it is set before any setter can run.
        /// Only the two text setters use it.
        /// </summary>
        BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

		#endregion

		#region XPath Support
        /// <summary>
        /// Returns the named value as text from PIFStringConverter.ToString, or string.Empty when
        /// the name matches no case. For example, "Parameter2_3" is lowered to "parameter2_3" and
        /// returns the converted Parameter2_3 byte. A null propertyName throws
        /// NullReferenceException at ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Default result for unmatched names. This includes the Changed flags, which have no
            // cases, so asking for "changedfunctioncode1" yields an empty string.
            string value = string.Empty;

            // Lowering the name makes lookup case-insensitive, so "FunctionCode1" and
            // "functioncode1" reach the same case; every label below is written in lowercase to
            // match.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                
				case "customfunctiontextfirstlanguage":
					// Text cases pass the property value, which may be null, straight to the
					// converter; what comes back for null depends on PIFStringConverter.
					value = BasePanel.PIF.PIFStringConverter.ToString(CustomFunctionTextFirstLanguage); break;
				case "customfunctiontextsecondlanguage":
					value = BasePanel.PIF.PIFStringConverter.ToString(CustomFunctionTextSecondLanguage); break;
				case "functioncode1":
					// Byte cases read through the public getters, which are plain field reads, so
					// the result is the same as reading the field.
					value = BasePanel.PIF.PIFStringConverter.ToString(FunctionCode1); break;
				case "parameter1_1":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_1); break;
				case "parameter1_2":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_2); break;
				case "parameter1_3":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_3); break;
				case "parameter1_4":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_4); break;
				case "parameter1_5":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_5); break;
				case "parameter1_6":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_6); break;
				case "parameter1_7":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_7); break;
				case "parameter1_8":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_8); break;
				case "parameter1_9":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_9); break;
				case "parameter1_10":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_10); break;
				case "parameter1_11":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_11); break;
				case "parameter1_12":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter1_12); break;
				case "functioncode2":
					value = BasePanel.PIF.PIFStringConverter.ToString(FunctionCode2); break;
				case "parameter2_1":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_1); break;
				case "parameter2_2":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_2); break;
				case "parameter2_3":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_3); break;
				case "parameter2_4":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_4); break;
				case "parameter2_5":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_5); break;
				case "parameter2_6":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_6); break;
				case "parameter2_7":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_7); break;
				case "parameter2_8":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_8); break;
				case "parameter2_9":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_9); break;
				case "parameter2_10":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_10); break;
				case "parameter2_11":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_11); break;
				case "parameter2_12":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter2_12); break;
				// Each case label is the lowercased property name. Renaming a property without
				// updating its label here and in XPathSetter makes name lookup return the empty
				// default instead of failing.
				case "functioncode3":
					value = BasePanel.PIF.PIFStringConverter.ToString(FunctionCode3); break;
				case "parameter3_1":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_1); break;
				case "parameter3_2":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_2); break;
				case "parameter3_3":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_3); break;
				case "parameter3_4":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_4); break;
				case "parameter3_5":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_5); break;
				case "parameter3_6":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_6); break;
				case "parameter3_7":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_7); break;
				case "parameter3_8":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_8); break;
				case "parameter3_9":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_9); break;
				case "parameter3_10":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_10); break;
				case "parameter3_11":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_11); break;
				case "parameter3_12":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter3_12); break;
				case "functioncode4":
					value = BasePanel.PIF.PIFStringConverter.ToString(FunctionCode4); break;
				case "parameter4_1":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_1); break;
				case "parameter4_2":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_2); break;
				case "parameter4_3":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_3); break;
				case "parameter4_4":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_4); break;
				case "parameter4_5":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_5); break;
				case "parameter4_6":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_6); break;
				case "parameter4_7":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_7); break;
				case "parameter4_8":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_8); break;
				case "parameter4_9":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_9); break;
				case "parameter4_10":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_10); break;
				case "parameter4_11":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_11); break;
				case "parameter4_12":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter4_12); break;
				case "functioncode5":
					value = BasePanel.PIF.PIFStringConverter.ToString(FunctionCode5); break;
				case "parameter5_1":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_1); break;
				case "parameter5_2":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_2); break;
				case "parameter5_3":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_3); break;
				case "parameter5_4":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_4); break;
				case "parameter5_5":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_5); break;
				case "parameter5_6":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_6); break;
				case "parameter5_7":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_7); break;
				case "parameter5_8":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_8); break;
				case "parameter5_9":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_9); break;
				case "parameter5_10":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_10); break;
				case "parameter5_11":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_11); break;
				case "parameter5_12":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter5_12); break;
				case "functioncode6":
					value = BasePanel.PIF.PIFStringConverter.ToString(FunctionCode6); break;
				case "parameter6_1":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_1); break;
				case "parameter6_2":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_2); break;
				case "parameter6_3":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_3); break;
				case "parameter6_4":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_4); break;
				case "parameter6_5":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_5); break;
				case "parameter6_6":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_6); break;
				case "parameter6_7":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_7); break;
				case "parameter6_8":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_8); break;
				case "parameter6_9":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_9); break;
				case "parameter6_10":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_10); break;
				case "parameter6_11":
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_11); break;
				case "parameter6_12":
					// Last case, for slot 6 parameter 12. With no default branch, the empty string
					// set at the start is what unmatched names receive.
					value = BasePanel.PIF.PIFStringConverter.ToString(Parameter6_12); break;
            }

            // An empty result cannot be told apart from a property whose converted value is empty,
            // such as an unset text field if the converter renders null as empty.
            return value;
        }

        /// <summary>
        /// Parses text into the named property through its public setter, so the 18-character check
        /// and the LoadingFromPIF gate on the Changed flag both apply. Names that match no case are
        /// ignored without error. For example, ("parameter6_12", 0, text) converts text and assigns
        /// Parameter6_12.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowered the same way as in XPathGetter, so both methods accept the same spellings of
            // a name.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
				case "customfunctiontextfirstlanguage":
					// The current value is passed along with the text. The object FromString
					// returns is cast to string, and non-blank text over 18 characters then
					// reaches the length check, which throws ValidationException out of this
					// method unless IgnoreLoadException is set.
					CustomFunctionTextFirstLanguage = (string)BasePanel.PIF.PIFStringConverter.FromString(value, CustomFunctionTextFirstLanguage); break;
				case "customfunctiontextsecondlanguage":
					// Same path as the first language: conversion, cast, then the validated
					// property setter for the second text.
					CustomFunctionTextSecondLanguage = (string)BasePanel.PIF.PIFStringConverter.FromString(value, CustomFunctionTextSecondLanguage); break;
				case "functioncode1":
					// Casting an object to byte is an unboxing conversion. It succeeds only if
					// FromString returned a boxed byte; a boxed int holding the same number would
					// throw InvalidCastException.
					FunctionCode1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, FunctionCode1); break;
				case "parameter1_1":
					Parameter1_1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_1); break;
				case "parameter1_2":
					Parameter1_2 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_2); break;
				case "parameter1_3":
					Parameter1_3 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_3); break;
				case "parameter1_4":
					Parameter1_4 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_4); break;
				case "parameter1_5":
					Parameter1_5 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_5); break;
				case "parameter1_6":
					Parameter1_6 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_6); break;
				case "parameter1_7":
					Parameter1_7 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_7); break;
				case "parameter1_8":
					Parameter1_8 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_8); break;
				case "parameter1_9":
					Parameter1_9 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_9); break;
				case "parameter1_10":
					Parameter1_10 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_10); break;
				case "parameter1_11":
					Parameter1_11 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_11); break;
				case "parameter1_12":
					Parameter1_12 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter1_12); break;
				// Assignment goes through FunctionCode2 rather than its field, so LoadingFromPIF
				// decides whether ChangedFunctionCode2 becomes true; during a PIF load the value
				// is stored with the flag left unchanged.
				case "functioncode2":
					FunctionCode2 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, FunctionCode2); break;
				case "parameter2_1":
					Parameter2_1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_1); break;
				case "parameter2_2":
					Parameter2_2 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_2); break;
				case "parameter2_3":
					Parameter2_3 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_3); break;
				case "parameter2_4":
					Parameter2_4 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_4); break;
				case "parameter2_5":
					Parameter2_5 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_5); break;
				case "parameter2_6":
					Parameter2_6 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_6); break;
				case "parameter2_7":
					Parameter2_7 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_7); break;
				case "parameter2_8":
					Parameter2_8 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_8); break;
				case "parameter2_9":
					Parameter2_9 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_9); break;
				case "parameter2_10":
					Parameter2_10 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_10); break;
				case "parameter2_11":
					Parameter2_11 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_11); break;
				case "parameter2_12":
					Parameter2_12 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter2_12); break;
				// Slot 3 cases follow the same order as the properties, a function code followed
				// by its twelve parameters, which keeps the two switches easy to compare line by
				// line.
				case "functioncode3":
					FunctionCode3 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, FunctionCode3); break;
				case "parameter3_1":
					Parameter3_1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_1); break;
				case "parameter3_2":
					Parameter3_2 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_2); break;
				case "parameter3_3":
					Parameter3_3 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_3); break;
				case "parameter3_4":
					Parameter3_4 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_4); break;
				case "parameter3_5":
					Parameter3_5 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_5); break;
				case "parameter3_6":
					Parameter3_6 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_6); break;
				case "parameter3_7":
					Parameter3_7 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_7); break;
				case "parameter3_8":
					Parameter3_8 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_8); break;
				case "parameter3_9":
					Parameter3_9 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_9); break;
				case "parameter3_10":
					Parameter3_10 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_10); break;
				case "parameter3_11":
					Parameter3_11 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_11); break;
				case "parameter3_12":
					Parameter3_12 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter3_12); break;
				case "functioncode4":
					FunctionCode4 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, FunctionCode4); break;
				case "parameter4_1":
					Parameter4_1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_1); break;
				case "parameter4_2":
					Parameter4_2 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_2); break;
				case "parameter4_3":
					Parameter4_3 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_3); break;
				case "parameter4_4":
					Parameter4_4 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_4); break;
				case "parameter4_5":
					Parameter4_5 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_5); break;
				case "parameter4_6":
					Parameter4_6 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_6); break;
				case "parameter4_7":
					Parameter4_7 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_7); break;
				case "parameter4_8":
					Parameter4_8 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_8); break;
				case "parameter4_9":
					Parameter4_9 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_9); break;
				case "parameter4_10":
					Parameter4_10 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_10); break;
				case "parameter4_11":
					Parameter4_11 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_11); break;
				case "parameter4_12":
					Parameter4_12 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter4_12); break;
				case "functioncode5":
					FunctionCode5 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, FunctionCode5); break;
				case "parameter5_1":
					Parameter5_1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_1); break;
				case "parameter5_2":
					Parameter5_2 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_2); break;
				case "parameter5_3":
					Parameter5_3 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_3); break;
				case "parameter5_4":
					Parameter5_4 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_4); break;
				case "parameter5_5":
					Parameter5_5 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_5); break;
				case "parameter5_6":
					Parameter5_6 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_6); break;
				case "parameter5_7":
					Parameter5_7 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_7); break;
				case "parameter5_8":
					Parameter5_8 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_8); break;
				case "parameter5_9":
					Parameter5_9 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_9); break;
				case "parameter5_10":
					Parameter5_10 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_10); break;
				case "parameter5_11":
					Parameter5_11 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_11); break;
				case "parameter5_12":
					Parameter5_12 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter5_12); break;
				// Slot 6 begins; like every byte case it relies on the converter returning a byte
				// for the unboxing cast.
				case "functioncode6":
					FunctionCode6 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, FunctionCode6); break;
				case "parameter6_1":
					Parameter6_1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_1); break;
				case "parameter6_2":
					Parameter6_2 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_2); break;
				case "parameter6_3":
					Parameter6_3 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_3); break;
				case "parameter6_4":
					Parameter6_4 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_4); break;
				case "parameter6_5":
					Parameter6_5 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_5); break;
				case "parameter6_6":
					Parameter6_6 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_6); break;
				case "parameter6_7":
					Parameter6_7 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_7); break;
				case "parameter6_8":
					Parameter6_8 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_8); break;
				case "parameter6_9":
					Parameter6_9 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_9); break;
				case "parameter6_10":
					Parameter6_10 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_10); break;
				case "parameter6_11":
					Parameter6_11 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_11); break;
				case "parameter6_12":
					// Last case. There is no default branch, so any of the 80 names outside this
					// list, or a misspelling, leaves every property and flag untouched.
					Parameter6_12 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, Parameter6_12); break;
            }
        }

        #endregion
    }
}
