/*
 * Holds one schedule entry of panel data as typed properties, mostly flags and raw bytes, each
 * backed by a private field and paired with a public change flag. Each property setter raises its
 * change flag unless the inherited LoadingFromPIF is set, so values pushed in during a load do not
 * count as edits but later writes do. A few setters first check a numeric range through
 * PIFValidator, log a miss, and throw unless the inherited IgnoreLoadException is set. XPathGetter
 * and XPathSetter map a property name, matched without regard to case, to and from strings through
 * the inherited converter. XPathSetter writes through the same setters, so flags and range checks
 * still apply.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Xml.XPath;
using System.Xml.Serialization;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1AV4Panel.Items
{
	/// <summary>
	/// Each property stands alone: no setter reads or adjusts another, so pairs such as month and
	/// day, or the two time halves, are never checked against each other here.
	/// </summary>
	public class SkedsItem : BaseSubItem
	{
		/// <summary>
		/// Backing stores, one per public property, read directly by the getters; writing one of
		/// these fields directly skips both the change flag and any range check that the matching
		/// setter applies.
		/// </summary>
		private bool m_XOH;
		private bool m_Sunday;
		private bool m_Monday;
		private bool m_Tuesday;
		private bool m_Wednesday;
		private bool m_Thursday;
		private bool m_Friday;
		private bool m_Saturday;
		private byte m_Parameter5P5;
		private bool m_TimeEditAkaAllowSkedEdit;
		/// <summary>
		/// Written through Reserved, this normally stays within 0-7, but with IgnoreLoadException
		/// set a larger byte can still land here.
		/// </summary>
		private byte m_Reserved;
		private byte m_Parameter6P6;
		private byte m_Parameter7P7;
		private byte m_Parameter8P8;
		private byte m_Parameter9P9;
		private byte m_Parameter10P10;
		private byte m_Parameter11P11;
		private byte m_Parameter12P12;
		private bool m_HolidayIndex0;
		private bool m_HolidayIndex1;
		private bool m_HolidayIndex2;
		private bool m_HolidayIndex3;
		private bool m_HolidayIndex4;
		private bool m_HolidayIndex5;
		private bool m_HolidayIndex6;
		private bool m_HolidayIndex7;
		/// <summary>
		/// Month and day are kept as separate bytes with their own ranges, 0-12 and 0-31, enforced
		/// only by their setters.
		/// </summary>
		private byte m_DateMonth;
		private byte m_DateDay;
		/// <summary>
		/// This and the next field hold the two halves of one minute count; the upper part is
		/// limited to 0-15 by its setter and the lower part may be any byte.
		/// </summary>
		private byte m_TimeUpperNibbleOf12BitMinuteOfDay;
		private byte m_TimeLowerByteOf12BitMinuteOfDay;
		private byte m_CommandCodeAkaFunctionCode;
		private byte m_Parameter1P1;
		private byte m_Parameter2P2;
		private byte m_Parameter3P3;
		private byte m_Parameter4P4;
		/// <summary>
		/// Change flags, one per property: a setter sets its flag to true on any assignment outside
		/// a load, even one that writes the value already held. Nothing in this class sets a flag
		/// back to false after construction, so any reset has to come from callers through these
		/// public setters.
		/// </summary>
		public bool ChangedXOH { get; set; }
		public bool ChangedSunday { get; set; }
		public bool ChangedMonday { get; set; }
		public bool ChangedTuesday { get; set; }
		public bool ChangedWednesday { get; set; }
		public bool ChangedThursday { get; set; }
		public bool ChangedFriday { get; set; }
		public bool ChangedSaturday { get; set; }
		public bool ChangedParameter5P5 { get; set; }
		public bool ChangedTimeEditAkaAllowSkedEdit { get; set; }
		public bool ChangedReserved { get; set; }
		public bool ChangedParameter6P6 { get; set; }
		public bool ChangedParameter7P7 { get; set; }
		public bool ChangedParameter8P8 { get; set; }
		public bool ChangedParameter9P9 { get; set; }
		public bool ChangedParameter10P10 { get; set; }
		public bool ChangedParameter11P11 { get; set; }
		public bool ChangedParameter12P12 { get; set; }
		public bool ChangedHolidayIndex0 { get; set; }
		public bool ChangedHolidayIndex1 { get; set; }
		public bool ChangedHolidayIndex2 { get; set; }
		public bool ChangedHolidayIndex3 { get; set; }
		public bool ChangedHolidayIndex4 { get; set; }
		public bool ChangedHolidayIndex5 { get; set; }
		public bool ChangedHolidayIndex6 { get; set; }
		public bool ChangedHolidayIndex7 { get; set; }
		public bool ChangedDateMonth { get; set; }
		public bool ChangedDateDay { get; set; }
		public bool ChangedTimeUpperNibbleOf12BitMinuteOfDay { get; set; }
		public bool ChangedTimeLowerByteOf12BitMinuteOfDay { get; set; }
		public bool ChangedCommandCodeAkaFunctionCode { get; set; }
		public bool ChangedParameter1P1 { get; set; }
		public bool ChangedParameter2P2 { get; set; }
		public bool ChangedParameter3P3 { get; set; }
		public bool ChangedParameter4P4 { get; set; }

		/// <summary>
		/// Shared log instance taken from RPSLog.LogSingleton when the item is built; range
		/// failures are written to it at Info level before any exception is raised.
		/// </summary>
		private BasePanel.Log.RPSLog m_VALMEMEXLog = BasePanel.Log.RPSLog.LogSingleton;
		/// <summary>
		/// Starts with every change flag false so a new item reports no edits; the backing fields
		/// keep their default false or zero values until a setter runs.
		/// </summary>
		public SkedsItem()
		{
			ChangedXOH = false;
			ChangedSunday = false;
			ChangedMonday = false;
			ChangedTuesday = false;
			ChangedWednesday = false;
			ChangedThursday = false;
			ChangedFriday = false;
			ChangedSaturday = false;
			ChangedParameter5P5 = false;
			ChangedTimeEditAkaAllowSkedEdit = false;
			ChangedReserved = false;
			ChangedParameter6P6 = false;
			ChangedParameter7P7 = false;
			ChangedParameter8P8 = false;
			ChangedParameter9P9 = false;
			ChangedParameter10P10 = false;
			ChangedParameter11P11 = false;
			ChangedParameter12P12 = false;
			ChangedHolidayIndex0 = false;
			ChangedHolidayIndex1 = false;
			ChangedHolidayIndex2 = false;
			ChangedHolidayIndex3 = false;
			ChangedHolidayIndex4 = false;
			ChangedHolidayIndex5 = false;
			ChangedHolidayIndex6 = false;
			ChangedHolidayIndex7 = false;
			ChangedDateMonth = false;
			ChangedDateDay = false;
			ChangedTimeUpperNibbleOf12BitMinuteOfDay = false;
			ChangedTimeLowerByteOf12BitMinuteOfDay = false;
			ChangedCommandCodeAkaFunctionCode = false;
			ChangedParameter1P1 = false;
			ChangedParameter2P2 = false;
			ChangedParameter3P3 = false;
			ChangedParameter4P4 = false;
		}
		/// <summary>
		/// The LoadingFromPIF test runs before the store, and outside a load the flag goes up on
		/// every assignment, whether or not the value differs from the stored one.
		/// </summary>
		[Description("XOH: ")]
		public bool XOH {
			get { return m_XOH; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedXOH = true;
				}
				m_XOH = value;
			}
		}
		/// <summary>
		/// The seven day flags, Sunday through Saturday, follow the same pattern as XOH: a plain
		/// store plus a change flag, with no check that at least one day is set.
		/// </summary>
		[Description("Sunday: ")]
		public bool Sunday {
			get { return m_Sunday; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedSunday = true;
				}
				m_Sunday = value;
			}
		}
		[Description("Monday: ")]
		public bool Monday {
			get { return m_Monday; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedMonday = true;
				}
				m_Monday = value;
			}
		}
		[Description("Tuesday: ")]
		public bool Tuesday {
			get { return m_Tuesday; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedTuesday = true;
				}
				m_Tuesday = value;
			}
		}
		[Description("Wednesday: ")]
		public bool Wednesday {
			get { return m_Wednesday; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedWednesday = true;
				}
				m_Wednesday = value;
			}
		}
		[Description("Thursday: ")]
		public bool Thursday {
			get { return m_Thursday; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedThursday = true;
				}
				m_Thursday = value;
			}
		}
		[Description("Friday: ")]
		public bool Friday {
			get { return m_Friday; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedFriday = true;
				}
				m_Friday = value;
			}
		}
		[Description("Saturday: ")]
		public bool Saturday {
			get { return m_Saturday; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedSaturday = true;
				}
				m_Saturday = value;
			}
		}
		/// <summary>
		/// Accepts any byte without a range check, unlike Reserved and the date and time properties
		/// below.
		/// </summary>
		[Description("Parameter 5 P5: ")]
		public byte Parameter5P5 {
			get { return m_Parameter5P5; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter5P5 = true;
				}
				m_Parameter5P5 = value;
			}
		}
		/// <summary>
		/// A plain flag; like the others it is marked changed on any write made outside a load.
		/// </summary>
		[Description("Time Edit aka allow sked edit: ")]
		public bool TimeEditAkaAllowSkedEdit {
			get { return m_TimeEditAkaAllowSkedEdit; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedTimeEditAkaAllowSkedEdit = true;
				}
				m_TimeEditAkaAllowSkedEdit = value;
			}
		}
		/// <summary>
		/// Range-checked setter: validation runs before the flag and the store, so when it throws,
		/// both m_Reserved and ChangedReserved keep their previous state.
		/// </summary>
		[Description("reserved: ")]
		public byte Reserved {
			get { return m_Reserved; }
			set 
			{ 
				// A new validator is built on every assignment, including each one made while
				// loading.
				var validator = new PIFValidator();
				// The pattern string carries the same 0-7 range that the log and exception text
				// report; changing one without the other would make the messages misstate the
				// rule.
				if(!validator.Validate("Rg{[0-7]}", value))
				{
					// Inside a property setter the current method is named set_Reserved, so
					// removing the four-character set_ prefix leaves Reserved for the message
					// text.
					string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) propertyName = propertyName.Substring(4);
					// Logged whether or not the exception follows. With value 9 the text reads:
					// Range exception. Setting SkedsItem.Reserved to 9: Valid range from 0-7.
					// GetType() gives the runtime type, so a derived class would appear under its
					// own name.
					m_VALMEMEXLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, propertyName, value.ToString()));
					// With IgnoreLoadException set, execution falls through, the out-of-range byte
					// is still stored, and outside a load it is also flagged as changed.
					if(!IgnoreLoadException) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, propertyName, value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedReserved = true;
				}
				m_Reserved = value;
			}
		}
		/// <summary>
		/// Parameters 6 through 12 are plain bytes with no range check; each write marks only its
		/// own flag.
		/// </summary>
		[Description("Parameter 6 P6: ")]
		public byte Parameter6P6 {
			get { return m_Parameter6P6; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter6P6 = true;
				}
				m_Parameter6P6 = value;
			}
		}
		[Description("Parameter 7 P7: ")]
		public byte Parameter7P7 {
			get { return m_Parameter7P7; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter7P7 = true;
				}
				m_Parameter7P7 = value;
			}
		}
		[Description("Parameter 8 P8: ")]
		public byte Parameter8P8 {
			get { return m_Parameter8P8; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter8P8 = true;
				}
				m_Parameter8P8 = value;
			}
		}
		[Description("Parameter 9 P9: ")]
		public byte Parameter9P9 {
			get { return m_Parameter9P9; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter9P9 = true;
				}
				m_Parameter9P9 = value;
			}
		}
		[Description("Parameter 10 P10: ")]
		public byte Parameter10P10 {
			get { return m_Parameter10P10; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter10P10 = true;
				}
				m_Parameter10P10 = value;
			}
		}
		[Description("Parameter 11 P11: ")]
		public byte Parameter11P11 {
			get { return m_Parameter11P11; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter11P11 = true;
				}
				m_Parameter11P11 = value;
			}
		}
		[Description("Parameter 12 P12: ")]
		public byte Parameter12P12 {
			get { return m_Parameter12P12; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter12P12 = true;
				}
				m_Parameter12P12 = value;
			}
		}
		/// <summary>
		/// Eight holiday flags, numbered 0 to 7, each stored and flagged on its own with no link
		/// between them.
		/// </summary>
		[Description("Holiday Index 0: ")]
		public bool HolidayIndex0 {
			get { return m_HolidayIndex0; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedHolidayIndex0 = true;
				}
				m_HolidayIndex0 = value;
			}
		}
		[Description("Holiday Index 1: ")]
		public bool HolidayIndex1 {
			get { return m_HolidayIndex1; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedHolidayIndex1 = true;
				}
				m_HolidayIndex1 = value;
			}
		}
		[Description("Holiday Index 2: ")]
		public bool HolidayIndex2 {
			get { return m_HolidayIndex2; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedHolidayIndex2 = true;
				}
				m_HolidayIndex2 = value;
			}
		}
		[Description("Holiday Index 3: ")]
		public bool HolidayIndex3 {
			get { return m_HolidayIndex3; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedHolidayIndex3 = true;
				}
				m_HolidayIndex3 = value;
			}
		}
		[Description("Holiday Index 4: ")]
		public bool HolidayIndex4 {
			get { return m_HolidayIndex4; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedHolidayIndex4 = true;
				}
				m_HolidayIndex4 = value;
			}
		}
		[Description("Holiday Index 5: ")]
		public bool HolidayIndex5 {
			get { return m_HolidayIndex5; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedHolidayIndex5 = true;
				}
				m_HolidayIndex5 = value;
			}
		}
		[Description("Holiday Index 6: ")]
		public bool HolidayIndex6 {
			get { return m_HolidayIndex6; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedHolidayIndex6 = true;
				}
				m_HolidayIndex6 = value;
			}
		}
		[Description("Holiday Index 7: ")]
		public bool HolidayIndex7 {
			get { return m_HolidayIndex7; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedHolidayIndex7 = true;
				}
				m_HolidayIndex7 = value;
			}
		}
		/// <summary>
		/// Same check, log and throw sequence as Reserved, with range 0-12; since the day is never
		/// checked against the month, a pairing such as month 2 with day 31 is accepted.
		/// </summary>
		[Description("Date - Month: ")]
		public byte DateMonth {
			get { return m_DateMonth; }
			set 
			{ 
				var validator = new PIFValidator();
				// A failed check here leaves m_DateMonth and ChangedDateMonth untouched when the
				// exception is thrown.
				if(!validator.Validate("Rg{[0-12]}", value))
				{
					string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) propertyName = propertyName.Substring(4);
					m_VALMEMEXLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-12.", this.GetType().Name, propertyName, value.ToString()));
					if(!IgnoreLoadException) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-12.", this.GetType().Name, propertyName, value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedDateMonth = true;
				}
				m_DateMonth = value;
			}
		}
		/// <summary>
		/// Range 0-31 as the messages report; the check sees this byte alone, not the month it
		/// belongs with.
		/// </summary>
		[Description("Date - Day: ")]
		public byte DateDay {
			get { return m_DateDay; }
			set 
			{ 
				var validator = new PIFValidator();
				if(!validator.Validate("Rg{[0-31]}", value))
				{
					string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) propertyName = propertyName.Substring(4);
					m_VALMEMEXLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, propertyName, value.ToString()));
					if(!IgnoreLoadException) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, propertyName, value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedDateDay = true;
				}
				m_DateDay = value;
			}
		}
		/// <summary>
		/// The 0-15 range keeps this value within four bits. Read with the lower byte as one 12-bit
		/// count, minute = upper * 256 + lower: upper 2 and lower 238 give 512 + 238 = 750, and the
		/// largest pair, 15 and 255, gives 4095.
		/// </summary>
		[Description("Time upper nibble of 12 bit Minute of Day: ")]
		public byte TimeUpperNibbleOf12BitMinuteOfDay {
			get { return m_TimeUpperNibbleOf12BitMinuteOfDay; }
			set 
			{ 
				var validator = new PIFValidator();
				if(!validator.Validate("Rg{[0-15]}", value))
				{
					string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) propertyName = propertyName.Substring(4);
					m_VALMEMEXLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, propertyName, value.ToString()));
					if(!IgnoreLoadException) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, propertyName, value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedTimeUpperNibbleOf12BitMinuteOfDay = true;
				}
				m_TimeUpperNibbleOf12BitMinuteOfDay = value;
			}
		}
		/// <summary>
		/// The stated 0-255 range matches the whole byte type, so every value a caller can pass
		/// falls inside the range the messages report.
		/// </summary>
		[Description("Time lower byte of 12 bit Minute of Day: ")]
		public byte TimeLowerByteOf12BitMinuteOfDay {
			get { return m_TimeLowerByteOf12BitMinuteOfDay; }
			set 
			{ 
				var validator = new PIFValidator();
				if(!validator.Validate("Rg{[0-255]}", value))
				{
					string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) propertyName = propertyName.Substring(4);
					m_VALMEMEXLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));
					if(!IgnoreLoadException) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedTimeLowerByteOf12BitMinuteOfDay = true;
				}
				m_TimeLowerByteOf12BitMinuteOfDay = value;
			}
		}
		/// <summary>
		/// A plain byte with no range check; any of the 256 codes is stored as given.
		/// </summary>
		[Description("Command Code aka Function Code: ")]
		public byte CommandCodeAkaFunctionCode {
			get { return m_CommandCodeAkaFunctionCode; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedCommandCodeAkaFunctionCode = true;
				}
				m_CommandCodeAkaFunctionCode = value;
			}
		}
		/// <summary>
		/// Parameters 1 through 4 follow the same unchecked pattern as 5 through 12.
		/// </summary>
		[Description("Parameter 1 P1: ")]
		public byte Parameter1P1 {
			get { return m_Parameter1P1; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter1P1 = true;
				}
				m_Parameter1P1 = value;
			}
		}
		[Description("Parameter 2 P2: ")]
		public byte Parameter2P2 {
			get { return m_Parameter2P2; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter2P2 = true;
				}
				m_Parameter2P2 = value;
			}
		}
		[Description("Parameter 3 P3: ")]
		public byte Parameter3P3 {
			get { return m_Parameter3P3; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter3P3 = true;
				}
				m_Parameter3P3 = value;
			}
		}
		[Description("Parameter 4 P4: ")]
		public byte Parameter4P4 {
			get { return m_Parameter4P4; }
			set 
			{ 
				if (!LoadingFromPIF)
				{
					ChangedParameter4P4 = true;
				}
				m_Parameter4P4 = value;
			}
		}
		/// <summary>
		/// Returns the named property as a string through the inherited converter. The name is
		/// lowercased first, so XOH, xoh and Xoh all match. A null name throws
		/// NullReferenceException at ToLower, and a name matching no case returns string.Empty.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string ret = string.Empty;
			// The case keys below are the property names in all lower case; a new property needs
			// its key added in the same form here and in XPathSetter.
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "xoh":
				{
					// Reading through the getter has no side effects: no change flag, validation
					// or logging is touched.
					ret = this.converter.ToString(XOH);
					break;
				}
				case "sunday":
				{
					ret = this.converter.ToString(Sunday);
					break;
				}
				case "monday":
				{
					ret = this.converter.ToString(Monday);
					break;
				}
				case "tuesday":
				{
					ret = this.converter.ToString(Tuesday);
					break;
				}
				case "wednesday":
				{
					ret = this.converter.ToString(Wednesday);
					break;
				}
				case "thursday":
				{
					ret = this.converter.ToString(Thursday);
					break;
				}
				case "friday":
				{
					ret = this.converter.ToString(Friday);
					break;
				}
				case "saturday":
				{
					ret = this.converter.ToString(Saturday);
					break;
				}
				case "parameter5p5":
				{
					ret = this.converter.ToString(Parameter5P5);
					break;
				}
				case "timeeditakaallowskededit":
				{
					ret = this.converter.ToString(TimeEditAkaAllowSkedEdit);
					break;
				}
				case "reserved":
				{
					ret = this.converter.ToString(Reserved);
					break;
				}
				case "parameter6p6":
				{
					ret = this.converter.ToString(Parameter6P6);
					break;
				}
				case "parameter7p7":
				{
					ret = this.converter.ToString(Parameter7P7);
					break;
				}
				case "parameter8p8":
				{
					ret = this.converter.ToString(Parameter8P8);
					break;
				}
				case "parameter9p9":
				{
					ret = this.converter.ToString(Parameter9P9);
					break;
				}
				case "parameter10p10":
				{
					ret = this.converter.ToString(Parameter10P10);
					break;
				}
				case "parameter11p11":
				{
					ret = this.converter.ToString(Parameter11P11);
					break;
				}
				case "parameter12p12":
				{
					ret = this.converter.ToString(Parameter12P12);
					break;
				}
				case "holidayindex0":
				{
					ret = this.converter.ToString(HolidayIndex0);
					break;
				}
				case "holidayindex1":
				{
					ret = this.converter.ToString(HolidayIndex1);
					break;
				}
				case "holidayindex2":
				{
					ret = this.converter.ToString(HolidayIndex2);
					break;
				}
				case "holidayindex3":
				{
					ret = this.converter.ToString(HolidayIndex3);
					break;
				}
				case "holidayindex4":
				{
					ret = this.converter.ToString(HolidayIndex4);
					break;
				}
				case "holidayindex5":
				{
					ret = this.converter.ToString(HolidayIndex5);
					break;
				}
				case "holidayindex6":
				{
					ret = this.converter.ToString(HolidayIndex6);
					break;
				}
				case "holidayindex7":
				{
					ret = this.converter.ToString(HolidayIndex7);
					break;
				}
				case "datemonth":
				{
					ret = this.converter.ToString(DateMonth);
					break;
				}
				case "dateday":
				{
					ret = this.converter.ToString(DateDay);
					break;
				}
				case "timeuppernibbleof12bitminuteofday":
				{
					ret = this.converter.ToString(TimeUpperNibbleOf12BitMinuteOfDay);
					break;
				}
				case "timelowerbyteof12bitminuteofday":
				{
					ret = this.converter.ToString(TimeLowerByteOf12BitMinuteOfDay);
					break;
				}
				case "commandcodeakafunctioncode":
				{
					ret = this.converter.ToString(CommandCodeAkaFunctionCode);
					break;
				}
				case "parameter1p1":
				{
					ret = this.converter.ToString(Parameter1P1);
					break;
				}
				case "parameter2p2":
				{
					ret = this.converter.ToString(Parameter2P2);
					break;
				}
				case "parameter3p3":
				{
					ret = this.converter.ToString(Parameter3P3);
					break;
				}
				case "parameter4p4":
				{
					ret = this.converter.ToString(Parameter4P4);
					break;
				}
			}
			// Also reached when no case matched, returning the initial empty string.
			return ret;
		}

		/// <summary>
		/// Parses a string into the named property and assigns it through the public setter, so the
		/// change flag, the LoadingFromPIF test and any range check all apply. An unknown name
		/// changes nothing and raises no error, while a null name throws at ToLower.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "xoh":
				{
					// The current value is passed along with the text, and the returned object is
					// unboxed with a cast that throws InvalidCastException unless it holds exactly
					// a bool.
					XOH = (bool)converter.FromString(value, XOH);
					break;
				}
				case "sunday":
				{
					Sunday = (bool)converter.FromString(value, Sunday);
					break;
				}
				case "monday":
				{
					Monday = (bool)converter.FromString(value, Monday);
					break;
				}
				case "tuesday":
				{
					Tuesday = (bool)converter.FromString(value, Tuesday);
					break;
				}
				case "wednesday":
				{
					Wednesday = (bool)converter.FromString(value, Wednesday);
					break;
				}
				case "thursday":
				{
					Thursday = (bool)converter.FromString(value, Thursday);
					break;
				}
				case "friday":
				{
					Friday = (bool)converter.FromString(value, Friday);
					break;
				}
				case "saturday":
				{
					Saturday = (bool)converter.FromString(value, Saturday);
					break;
				}
				case "parameter5p5":
				{
					// For byte properties the cast likewise needs a boxed byte; a boxed int, for
					// example, would fail the cast even when its value fits in a byte.
					Parameter5P5 = (byte)converter.FromString(value, Parameter5P5);
					break;
				}
				case "timeeditakaallowskededit":
				{
					TimeEditAkaAllowSkedEdit = (bool)converter.FromString(value, TimeEditAkaAllowSkedEdit);
					break;
				}
				case "reserved":
				{
					// A parsed value outside 0-7 reaches the setter's validation, so this call can
					// throw ValidationException unless IgnoreLoadException is set.
					Reserved = (byte)converter.FromString(value, Reserved);
					break;
				}
				case "parameter6p6":
				{
					Parameter6P6 = (byte)converter.FromString(value, Parameter6P6);
					break;
				}
				case "parameter7p7":
				{
					Parameter7P7 = (byte)converter.FromString(value, Parameter7P7);
					break;
				}
				case "parameter8p8":
				{
					Parameter8P8 = (byte)converter.FromString(value, Parameter8P8);
					break;
				}
				case "parameter9p9":
				{
					Parameter9P9 = (byte)converter.FromString(value, Parameter9P9);
					break;
				}
				case "parameter10p10":
				{
					Parameter10P10 = (byte)converter.FromString(value, Parameter10P10);
					break;
				}
				case "parameter11p11":
				{
					Parameter11P11 = (byte)converter.FromString(value, Parameter11P11);
					break;
				}
				case "parameter12p12":
				{
					Parameter12P12 = (byte)converter.FromString(value, Parameter12P12);
					break;
				}
				case "holidayindex0":
				{
					HolidayIndex0 = (bool)converter.FromString(value, HolidayIndex0);
					break;
				}
				case "holidayindex1":
				{
					HolidayIndex1 = (bool)converter.FromString(value, HolidayIndex1);
					break;
				}
				case "holidayindex2":
				{
					HolidayIndex2 = (bool)converter.FromString(value, HolidayIndex2);
					break;
				}
				case "holidayindex3":
				{
					HolidayIndex3 = (bool)converter.FromString(value, HolidayIndex3);
					break;
				}
				case "holidayindex4":
				{
					HolidayIndex4 = (bool)converter.FromString(value, HolidayIndex4);
					break;
				}
				case "holidayindex5":
				{
					HolidayIndex5 = (bool)converter.FromString(value, HolidayIndex5);
					break;
				}
				case "holidayindex6":
				{
					HolidayIndex6 = (bool)converter.FromString(value, HolidayIndex6);
					break;
				}
				case "holidayindex7":
				{
					HolidayIndex7 = (bool)converter.FromString(value, HolidayIndex7);
					break;
				}
				case "datemonth":
				{
					// As with Reserved, a month outside 0-12 is logged and then either thrown or
					// stored, depending on IgnoreLoadException.
					DateMonth = (byte)converter.FromString(value, DateMonth);
					break;
				}
				case "dateday":
				{
					DateDay = (byte)converter.FromString(value, DateDay);
					break;
				}
				case "timeuppernibbleof12bitminuteofday":
				{
					// The two time halves are set by separate calls; between them the item holds
					// one new half and one old half, so the combined minute is briefly a mix of
					// both.
					TimeUpperNibbleOf12BitMinuteOfDay = (byte)converter.FromString(value, TimeUpperNibbleOf12BitMinuteOfDay);
					break;
				}
				case "timelowerbyteof12bitminuteofday":
				{
					TimeLowerByteOf12BitMinuteOfDay = (byte)converter.FromString(value, TimeLowerByteOf12BitMinuteOfDay);
					break;
				}
				case "commandcodeakafunctioncode":
				{
					// The command code is stored as parsed, with no check against the parameters
					// that follow.
					CommandCodeAkaFunctionCode = (byte)converter.FromString(value, CommandCodeAkaFunctionCode);
					break;
				}
				case "parameter1p1":
				{
					Parameter1P1 = (byte)converter.FromString(value, Parameter1P1);
					break;
				}
				case "parameter2p2":
				{
					Parameter2P2 = (byte)converter.FromString(value, Parameter2P2);
					break;
				}
				case "parameter3p3":
				{
					Parameter3P3 = (byte)converter.FromString(value, Parameter3P3);
					break;
				}
				case "parameter4p4":
				{
					// Each case ends after one assignment, so a single call sets at most one
					// property and one change flag.
					Parameter4P4 = (byte)converter.FromString(value, Parameter4P4);
					break;
				}
			}
		}
	}
}
