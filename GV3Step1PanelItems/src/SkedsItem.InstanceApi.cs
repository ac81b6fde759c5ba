/*
 * Keeps one schedule entry as twenty-one separately settable fields: an XOH flag, seven weekday
 * flags, four holiday flags, a month and a day, an edit-permission flag, a reserved value, a time
 * split into an upper nibble and a lower byte, a function code and two parameters. Every setter
 * raises its own Changed flag unless LoadingFromPIF is true. Six byte setters first check the
 * value through PIFValidator. On failure they log through the shared RPSLog singleton and throw
 * ValidationException, unless IgnoreLoadException is set, in which case the out-of-range value is
 * stored anyway. XPathGetter and XPathSetter reach all twenty-one fields by case-insensitive name,
 * and the setter path runs the same checks and change tracking.
 */
using RPSDatabase.BLL.Utilities;
using BasePanel;
using BasePanel.Data;
using BasePanel.EqualityComparers;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace GV3Step1Panel.Items
{
	/// <summary>
	/// Each Changed flag pairs with one backing field. The flags start false, only the setters in
	/// this class turn them true, and nothing here clears them after construction.
	/// </summary>
	public class SkedsItem : BaseSubItem
	{
		/// <summary>
		/// Shared log singleton. Only the range-checking setters write to it, at Info level, and
		/// they do so before deciding whether to throw.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;
		
		public bool ChangedXOH { get; set; }
		private bool m_XOH;
		public bool ChangedSunday { get; set; }
		private bool m_Sunday;
		public bool ChangedMonday { get; set; }
		private bool m_Monday;
		public bool ChangedTuesday { get; set; }
		private bool m_Tuesday;
		public bool ChangedWednesday { get; set; }
		private bool m_Wednesday;
		public bool ChangedThursday { get; set; }
		private bool m_Thursday;
		public bool ChangedFriday { get; set; }
		private bool m_Friday;
		public bool ChangedSaturday { get; set; }
		private bool m_Saturday;
		public bool ChangedHolidayIndex0 { get; set; }
		private bool m_HolidayIndex0;
		public bool ChangedHolidayIndex1 { get; set; }
		private bool m_HolidayIndex1;
		public bool ChangedHolidayIndex2 { get; set; }
		private bool m_HolidayIndex2;
		public bool ChangedHolidayIndex3 { get; set; }
		private bool m_HolidayIndex3;
		public bool ChangedDateMonth { get; set; }
		private byte m_DateMonth;
		public bool ChangedDateDay { get; set; }
		private byte m_DateDay;
		public bool ChangedTimeEditAkaAllowSkedEdit { get; set; }
		private bool m_TimeEditAkaAllowSkedEdit;
		public bool ChangedReserved { get; set; }
		private byte m_Reserved;
		public bool ChangedTimeUpperNibbleOf12BitMinuteOfDay { get; set; }
		private byte m_TimeUpperNibbleOf12BitMinuteOfDay;
		public bool ChangedTimeLowerByteOf12BitMinuteOfDay { get; set; }
		private byte m_TimeLowerByteOf12BitMinuteOfDay;
		public bool ChangedFunctionCode { get; set; }
		private byte m_FunctionCode;
		public bool ChangedParameter1 { get; set; }
		private byte m_Parameter1;
		public bool ChangedParameter2 { get; set; }
		private byte m_Parameter2;
		/// <summary>
		/// Clears all twenty-one Changed flags. Backing fields keep the default false or 0, and
		/// these defaults never pass through the validators.
		/// </summary>
		public SkedsItem() : base()
		{
			this.ChangedXOH = false;
			this.ChangedSunday = false;
			this.ChangedMonday = false;
			this.ChangedTuesday = false;
			this.ChangedWednesday = false;
			this.ChangedThursday = false;
			this.ChangedFriday = false;
			this.ChangedSaturday = false;
			this.ChangedHolidayIndex0 = false;
			this.ChangedHolidayIndex1 = false;
			this.ChangedHolidayIndex2 = false;
			this.ChangedHolidayIndex3 = false;
			this.ChangedDateMonth = false;
			this.ChangedDateDay = false;
			this.ChangedTimeEditAkaAllowSkedEdit = false;
			this.ChangedReserved = false;
			this.ChangedTimeUpperNibbleOf12BitMinuteOfDay = false;
			this.ChangedTimeLowerByteOf12BitMinuteOfDay = false;
			this.ChangedFunctionCode = false;
			this.ChangedParameter1 = false;
			this.ChangedParameter2 = false;
		}
		
		[Description("XOH: ")]
		public bool XOH
		{
			get
			{
				return m_XOH;
			}
			set
			{
				// As in every setter of this class, the flag rises on any assignment outside PIF
				// loading, even one that repeats the current value, and it is set before the field
				// changes.
				if (!this.LoadingFromPIF) this.ChangedXOH = true;
m_XOH = value;
			}
		}
		
		/// <summary>
		/// The seven weekday flags are independent of each other and of the holiday flags; nothing
		/// here requires any of them to be set.
		/// </summary>
		[Description("Sunday: ")]
		public bool Sunday
		{
			get
			{
				return m_Sunday;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedSunday = true;
m_Sunday = value;
			}
		}
		
		[Description("Monday: ")]
		public bool Monday
		{
			get
			{
				return m_Monday;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedMonday = true;
m_Monday = value;
			}
		}
		
		[Description("Tuesday: ")]
		public bool Tuesday
		{
			get
			{
				return m_Tuesday;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedTuesday = true;
m_Tuesday = value;
			}
		}
		
		[Description("Wednesday: ")]
		public bool Wednesday
		{
			get
			{
				return m_Wednesday;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedWednesday = true;
m_Wednesday = value;
			}
		}
		
		[Description("Thursday: ")]
		public bool Thursday
		{
			get
			{
				return m_Thursday;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedThursday = true;
m_Thursday = value;
			}
		}
		
		[Description("Friday: ")]
		public bool Friday
		{
			get
			{
				return m_Friday;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedFriday = true;
m_Friday = value;
			}
		}
		
		[Description("Saturday: ")]
		public bool Saturday
		{
			get
			{
				return m_Saturday;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedSaturday = true;
m_Saturday = value;
			}
		}
		
		/// <summary>
		/// Four holiday flags, numbered 0 to 3, each with its own Changed flag and its own XPath
		/// name.
		/// </summary>
		[Description("Holiday Index 0: ")]
		public bool HolidayIndex0
		{
			get
			{
				return m_HolidayIndex0;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedHolidayIndex0 = true;
m_HolidayIndex0 = value;
			}
		}
		
		[Description("Holiday Index 1: ")]
		public bool HolidayIndex1
		{
			get
			{
				return m_HolidayIndex1;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedHolidayIndex1 = true;
m_HolidayIndex1 = value;
			}
		}
		
		[Description("Holiday Index 2: ")]
		public bool HolidayIndex2
		{
			get
			{
				return m_HolidayIndex2;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedHolidayIndex2 = true;
m_HolidayIndex2 = value;
			}
		}
		
		[Description("Holiday Index 3: ")]
		public bool HolidayIndex3
		{
			get
			{
				return m_HolidayIndex3;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedHolidayIndex3 = true;
m_HolidayIndex3 = value;
			}
		}
		
		/// <summary>
		/// The message gives the valid range as 0-12, so a month of 0 passes the check and is
		/// stored like any other in-range value.
		/// </summary>
		[Description("Date - Month: ")]
		public byte DateMonth
		{
			get
			{
				return m_DateMonth;
			}
			set
			{
                // A new PIFValidator is built on every assignment. The check runs before the
                // Changed flag and field are touched, so when ValidationException is thrown both
                // keep their previous values.
                if (!new PIFValidator().Validate("Rg{[0-12]}", value))
                {
                    // Inside a property setter, MethodInfo.GetCurrentMethod().Name returns the
                    // accessor name, here set_DateMonth. Stripping the prefix leaves DateMonth for
                    // the message.
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    
                    // property setter? Remove "set_".
                    if (!string.IsNullOrWhiteSpace(propertyName) && 
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring("set_".Length);
                    }
                    
                    // The log line is written first so the rejection is recorded even when the
                    // exception is suppressed. For value 13 the text reads: Range exception.
                    // Setting SkedsItem.DateMonth to 13: Valid range from 0-12. GetType().Name
                    // gives the runtime type, which may be a subclass name.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-12.", 
                                                GetType().Name, propertyName, value.ToString()));
                                   
                    // With IgnoreLoadException true, control falls through, and the out-of-range
                    // value is stored and flagged exactly like a valid one.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-12.", 
                                                                    GetType().Name, propertyName, value.ToString()));
                    }
                }
				if (!this.LoadingFromPIF) this.ChangedDateMonth = true;
m_DateMonth = value;
			}
		}
		
		/// <summary>
		/// Same check-log-throw sequence as DateMonth, with a 0-31 range. The day is checked on its
		/// own, so 31 is accepted whatever DateMonth holds.
		/// </summary>
		[Description("Date - Day: ")]
		public byte DateDay
		{
			get
			{
				return m_DateDay;
			}
			set
			{
                if (!new PIFValidator().Validate("Rg{[0-31]}", value))
                {
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    
                    // property setter? Remove "set_".
                    if (!string.IsNullOrWhiteSpace(propertyName) && 
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring("set_".Length);
                    }
                    
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", 
                                                GetType().Name, propertyName, value.ToString()));
                                   
                    // When the check fails and this throws, the log entry above has already been
                    // written, so a caller that catches the exception still leaves a logged record
                    // of the rejected value.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", 
                                                                    GetType().Name, propertyName, value.ToString()));
                    }
                }
				if (!this.LoadingFromPIF) this.ChangedDateDay = true;
m_DateDay = value;
			}
		}
		
		/// <summary>
		/// A plain tracked flag with no range check.
		/// </summary>
		[Description("Time Edit aka allow sked edit: ")]
		public bool TimeEditAkaAllowSkedEdit
		{
			get
			{
				return m_TimeEditAkaAllowSkedEdit;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedTimeEditAkaAllowSkedEdit = true;
m_TimeEditAkaAllowSkedEdit = value;
			}
		}
		
		/// <summary>
		/// Range 0-7 fits three bits. Values 8 and above take the same log-then-throw path as the
		/// other checked fields.
		/// </summary>
		[Description("reserved: ")]
		public byte Reserved
		{
			get
			{
				return m_Reserved;
			}
			set
			{
                if (!new PIFValidator().Validate("Rg{[0-7]}", value))
                {
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    
                    // property setter? Remove "set_".
                    if (!string.IsNullOrWhiteSpace(propertyName) && 
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring("set_".Length);
                    }
                    
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", 
                                                GetType().Name, propertyName, value.ToString()));
                                   
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", 
                                                                    GetType().Name, propertyName, value.ToString()));
                    }
                }
				if (!this.LoadingFromPIF) this.ChangedReserved = true;
m_Reserved = value;
			}
		}
		
		/// <summary>
		/// Range 0-15 fits four bits. Together with the 0-255 lower byte the pair can hold 16*256 =
		/// 4096 values. If the two are combined as the names describe, minute 750 would be stored
		/// as upper 2 and lower 238 (2*256+238). This class checks the two halves separately and
		/// never combines them.
		/// </summary>
		[Description("Time upper nibble of 12 bit Minute of Day: ")]
		public byte TimeUpperNibbleOf12BitMinuteOfDay
		{
			get
			{
				return m_TimeUpperNibbleOf12BitMinuteOfDay;
			}
			set
			{
                // Only this half is checked here. A value such as 16 fails and is reported with
                // the range 0-15, independent of the lower byte.
                if (!new PIFValidator().Validate("Rg{[0-15]}", value))
                {
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    
                    // property setter? Remove "set_".
                    if (!string.IsNullOrWhiteSpace(propertyName) && 
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring("set_".Length);
                    }
                    
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", 
                                                GetType().Name, propertyName, value.ToString()));
                                   
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", 
                                                                    GetType().Name, propertyName, value.ToString()));
                    }
                }
				if (!this.LoadingFromPIF) this.ChangedTimeUpperNibbleOf12BitMinuteOfDay = true;
m_TimeUpperNibbleOf12BitMinuteOfDay = value;
			}
		}
		
		/// <summary>
		/// Setting this half raises only its own flag, so a time change that crosses a 256-minute
		/// boundary needs both halves set.
		/// </summary>
		[Description("Time lower byte of 12 bit Minute of Day: ")]
		public byte TimeLowerByteOf12BitMinuteOfDay
		{
			get
			{
				return m_TimeLowerByteOf12BitMinuteOfDay;
			}
			set
			{
                // The range 0-255 covers every byte value.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    
                    // property setter? Remove "set_".
                    if (!string.IsNullOrWhiteSpace(propertyName) && 
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring("set_".Length);
                    }
                    
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", 
                                                GetType().Name, propertyName, value.ToString()));
                                   
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", 
                                                                    GetType().Name, propertyName, value.ToString()));
                    }
                }
				if (!this.LoadingFromPIF) this.ChangedTimeLowerByteOf12BitMinuteOfDay = true;
m_TimeLowerByteOf12BitMinuteOfDay = value;
			}
		}
		
		/// <summary>
		/// Range 0-63 fits six bits. A value of 64 or more is logged and, unless
		/// IgnoreLoadException is set, rejected before the flag or field changes.
		/// </summary>
		[Description("Function Code: ")]
		public byte FunctionCode
		{
			get
			{
				return m_FunctionCode;
			}
			set
			{
                if (!new PIFValidator().Validate("Rg{[0-63]}", value))
                {
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    
                    // property setter? Remove "set_".
                    if (!string.IsNullOrWhiteSpace(propertyName) && 
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring("set_".Length);
                    }
                    
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-63.", 
                                                GetType().Name, propertyName, value.ToString()));
                                   
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-63.", 
                                                                    GetType().Name, propertyName, value.ToString()));
                    }
                }
				if (!this.LoadingFromPIF) this.ChangedFunctionCode = true;
m_FunctionCode = value;
			}
		}
		
		/// <summary>
		/// No range check: any byte from 0 to 255 is stored and flagged.
		/// </summary>
		[Description("Parameter 1: ")]
		public byte Parameter1
		{
			get
			{
				return m_Parameter1;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedParameter1 = true;
m_Parameter1 = value;
			}
		}
		
		/// <summary>
		/// Like Parameter1, this stores any byte without a check.
		/// </summary>
		[Description("Parameter 2: ")]
		public byte Parameter2
		{
			get
			{
				return m_Parameter2;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedParameter2 = true;
m_Parameter2 = value;
			}
		}
		
		/// <summary>
		/// Gets the named field as text from converter, or string.Empty for a name outside the
		/// twenty-one cases.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string xpathValue = string.Empty;
			
			// forces everything to be lowercase for the case statement
			propertyName = propertyName.ToLower();
			
			// Labels are the property names in lowercase. A new property needs a matching
			// lowercase label here and in XPathSetter to be reachable by name.
			switch (propertyName)
			{
				case "xoh":
					xpathValue = converter.ToString(this.XOH);
					break;
				case "sunday":
					xpathValue = converter.ToString(this.Sunday);
					break;
				case "monday":
					xpathValue = converter.ToString(this.Monday);
					break;
				case "tuesday":
					xpathValue = converter.ToString(this.Tuesday);
					break;
				case "wednesday":
					xpathValue = converter.ToString(this.Wednesday);
					break;
				case "thursday":
					xpathValue = converter.ToString(this.Thursday);
					break;
				case "friday":
					xpathValue = converter.ToString(this.Friday);
					break;
				case "saturday":
					xpathValue = converter.ToString(this.Saturday);
					break;
				case "holidayindex0":
					xpathValue = converter.ToString(this.HolidayIndex0);
					break;
				case "holidayindex1":
					xpathValue = converter.ToString(this.HolidayIndex1);
					break;
				case "holidayindex2":
					xpathValue = converter.ToString(this.HolidayIndex2);
					break;
				case "holidayindex3":
					xpathValue = converter.ToString(this.HolidayIndex3);
					break;
				case "datemonth":
					xpathValue = converter.ToString(this.DateMonth);
					break;
				case "dateday":
					xpathValue = converter.ToString(this.DateDay);
					break;
				case "timeeditakaallowskededit":
					xpathValue = converter.ToString(this.TimeEditAkaAllowSkedEdit);
					break;
				case "reserved":
					xpathValue = converter.ToString(this.Reserved);
					break;
				case "timeuppernibbleof12bitminuteofday":
					xpathValue = converter.ToString(this.TimeUpperNibbleOf12BitMinuteOfDay);
					break;
				case "timelowerbyteof12bitminuteofday":
					xpathValue = converter.ToString(this.TimeLowerByteOf12BitMinuteOfDay);
					break;
				case "functioncode":
					xpathValue = converter.ToString(this.FunctionCode);
					break;
				case "parameter1":
					xpathValue = converter.ToString(this.Parameter1);
					break;
				case "parameter2":
					xpathValue = converter.ToString(this.Parameter2);
					break;
				default:
					break;
			}
			  
			return xpathValue;
		}

		/// <summary>
		/// Writes through the property setters, so the range-checked fields can throw
		/// ValidationException out of this method when IgnoreLoadException is false. Names that
		/// match no case are ignored.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			// forces everything to be lowercase for the case statement
			propertyName = propertyName.ToLower();
			
			switch (propertyName)
			{
				case "xoh":
					// The cast is an unboxing conversion: it throws InvalidCastException unless
					// converter.FromString returns a boxed bool.
					this.XOH = (bool)converter.FromString(value, this.XOH);
					break;
				case "sunday":
					this.Sunday = (bool)converter.FromString(value, this.Sunday);
					break;
				case "monday":
					this.Monday = (bool)converter.FromString(value, this.Monday);
					break;
				case "tuesday":
					this.Tuesday = (bool)converter.FromString(value, this.Tuesday);
					break;
				case "wednesday":
					this.Wednesday = (bool)converter.FromString(value, this.Wednesday);
					break;
				case "thursday":
					this.Thursday = (bool)converter.FromString(value, this.Thursday);
					break;
				case "friday":
					this.Friday = (bool)converter.FromString(value, this.Friday);
					break;
				case "saturday":
					this.Saturday = (bool)converter.FromString(value, this.Saturday);
					break;
				case "holidayindex0":
					this.HolidayIndex0 = (bool)converter.FromString(value, this.HolidayIndex0);
					break;
				case "holidayindex1":
					this.HolidayIndex1 = (bool)converter.FromString(value, this.HolidayIndex1);
					break;
				case "holidayindex2":
					this.HolidayIndex2 = (bool)converter.FromString(value, this.HolidayIndex2);
					break;
				case "holidayindex3":
					this.HolidayIndex3 = (bool)converter.FromString(value, this.HolidayIndex3);
					break;
				case "datemonth":
					// Conversion happens before the DateMonth setter runs, so the range check sees
					// the converted byte. The cast fails unless the returned object is a boxed
					// byte.
					this.DateMonth = (byte)converter.FromString(value, this.DateMonth);
					break;
				case "dateday":
					this.DateDay = (byte)converter.FromString(value, this.DateDay);
					break;
				case "timeeditakaallowskededit":
					this.TimeEditAkaAllowSkedEdit = (bool)converter.FromString(value, this.TimeEditAkaAllowSkedEdit);
					break;
				case "reserved":
					this.Reserved = (byte)converter.FromString(value, this.Reserved);
					break;
				case "timeuppernibbleof12bitminuteofday":
					// Each half of the time has its own name, so moving the time by name takes two
					// calls. Between those calls the pair holds one new half and one old half.
					this.TimeUpperNibbleOf12BitMinuteOfDay = (byte)converter.FromString(value, this.TimeUpperNibbleOf12BitMinuteOfDay);
					break;
				case "timelowerbyteof12bitminuteofday":
					this.TimeLowerByteOf12BitMinuteOfDay = (byte)converter.FromString(value, this.TimeLowerByteOf12BitMinuteOfDay);
					break;
				case "functioncode":
					this.FunctionCode = (byte)converter.FromString(value, this.FunctionCode);
					break;
				case "parameter1":
					this.Parameter1 = (byte)converter.FromString(value, this.Parameter1);
					break;
				case "parameter2":
					this.Parameter2 = (byte)converter.FromString(value, this.Parameter2);
					break;
				default:
					break;
			}
		}
	}
}
