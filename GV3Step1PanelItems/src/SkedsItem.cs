/*
 * Holds one schedule entry as separate flags and small numbers: an XOH flag, seven weekday flags,
 * four holiday-index flags, a month and day, an edit flag, a reserved field, two halves of a
 * minute-of-day time, a function code and two parameters. Each setter stores its value and, unless
 * the inherited LoadingFromPIF is true, raises a matching Changed flag, so edited fields can be
 * told apart from loaded ones. Five byte setters first run a range check that logs and may throw.
 * XPathGetter and XPathSetter reach the same properties by case-insensitive name, so text access
 * gets the same flags and checks.
 */
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using BasePanel.Log;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace GV3Step1Panel.Items
{
    /// <summary>
    /// Every field repeats one pattern: a private backing field, a public Changed auto-property,
    /// and a public property with a Description attribute whose setter updates both. Adding a field
    /// means repeating all three parts and adding a case to both XPath switches, since those
    /// switches are the only name-based lookup in this class.
    /// </summary>
    public class SkedsItem : BaseSubItem
    {
        /// <summary>
        /// Logger taken from RPSLog.LogSingleton; here it receives the range messages written by
        /// the validated setters before they decide whether to throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Starts every Changed flag at false, so a new item reports no edits until a property is
        /// assigned.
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
            ChangedHolidayIndex0 = false;
            ChangedHolidayIndex1 = false;
            ChangedHolidayIndex2 = false;
            ChangedHolidayIndex3 = false;
            ChangedDateMonth = false;
            ChangedDateDay = false;
            ChangedTimeEditAkaAllowSkedEdit = false;
            ChangedReserved = false;
            ChangedTimeUpperNibbleOf12BitMinuteOfDay = false;
            ChangedTimeLowerByteOf12BitMinuteOfDay = false;
            ChangedFunctionCode = false;
            ChangedParameter1 = false;
            ChangedParameter2 = false;
        }
        private bool m_XOH;
        /// <summary>
        /// Becomes true once XOH is assigned outside PIF loading; nothing in this class sets it
        /// back to false, so clearing it is up to whoever reads the flags.
        /// </summary>
        public bool ChangedXOH { get; set; }
        [System.ComponentModel.Description("XOH: ")]
        public bool XOH
        {
            get { return m_XOH; }
            set
            {
                // Assignments made while LoadingFromPIF is true store the value without marking it
                // changed; assigning the value the field already holds still sets the flag, since
                // no comparison is made.
                if (!LoadingFromPIF)
                {
                    ChangedXOH = true;
                }
                m_XOH = value;
            }
        }
        /// <summary>
        /// Sunday through Saturday are seven independent booleans, each with its own Changed flag;
        /// no relation between them is enforced here.
        /// </summary>
        private bool m_Sunday;
        public bool ChangedSunday { get; set; }
        [System.ComponentModel.Description("Sunday: ")]
        public bool Sunday
        {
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
        private bool m_Monday;
        public bool ChangedMonday { get; set; }
        [System.ComponentModel.Description("Monday: ")]
        public bool Monday
        {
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
        private bool m_Tuesday;
        public bool ChangedTuesday { get; set; }
        [System.ComponentModel.Description("Tuesday: ")]
        public bool Tuesday
        {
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
        private bool m_Wednesday;
        public bool ChangedWednesday { get; set; }
        [System.ComponentModel.Description("Wednesday: ")]
        public bool Wednesday
        {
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
        private bool m_Thursday;
        public bool ChangedThursday { get; set; }
        [System.ComponentModel.Description("Thursday: ")]
        public bool Thursday
        {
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
        private bool m_Friday;
        public bool ChangedFriday { get; set; }
        [System.ComponentModel.Description("Friday: ")]
        public bool Friday
        {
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
        private bool m_Saturday;
        public bool ChangedSaturday { get; set; }
        [System.ComponentModel.Description("Saturday: ")]
        public bool Saturday
        {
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
        /// Holiday indexes 0 to 3 are four separate booleans, each with its own Changed flag and
        /// XPath name, so they are read and written one by one rather than as a single number.
        /// </summary>
        private bool m_HolidayIndex0;
        public bool ChangedHolidayIndex0 { get; set; }
        [System.ComponentModel.Description("Holiday Index 0: ")]
        public bool HolidayIndex0
        {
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
        private bool m_HolidayIndex1;
        public bool ChangedHolidayIndex1 { get; set; }
        [System.ComponentModel.Description("Holiday Index 1: ")]
        public bool HolidayIndex1
        {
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
        private bool m_HolidayIndex2;
        public bool ChangedHolidayIndex2 { get; set; }
        [System.ComponentModel.Description("Holiday Index 2: ")]
        public bool HolidayIndex2
        {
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
        private bool m_HolidayIndex3;
        public bool ChangedHolidayIndex3 { get; set; }
        [System.ComponentModel.Description("Holiday Index 3: ")]
        public bool HolidayIndex3
        {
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
        /// <summary>
        /// Backing byte for the month; its default of 0 lies inside the accepted range 0-12, so a
        /// new item passes the check without any assignment.
        /// </summary>
        private byte m_DateMonth;
        public bool ChangedDateMonth { get; set; }
        [System.ComponentModel.Description("Date - Month: ")]
        public byte DateMonth
        {
            get { return m_DateMonth; }
            set
            {
                // PIFValidator.Validate decides whether the value fits the range pattern, and the
                // messages state the same range, 0-12. For example, setting 13 logs "Range
                // exception. Setting SkedsItem.DateMonth to 13: Valid range from 0-12." and then
                // throws ValidationException with that text, unless IgnoreLoadException is set. In
                // that case execution falls through and 13 is stored.
                if (!PIFValidator.Validate("Rg{[0-12]}", value))
                {
                    // Inside a property setter the current method is named set_DateMonth, so
                    // removing the four-character prefix leaves DateMonth for the message;
                    // GetType().Name gives the runtime type, which is a subclass name if a
                    // subclass is used.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-12."));
                    // IgnoreLoadException comes from the base class; when it is true the error is
                    // only logged, so a load can continue past a bad field but keeps the
                    // out-of-range value.
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-12."));
                    }
                }
                // Reached only when the value passed the check or the exception was suppressed; a
                // thrown ValidationException leaves both the field and its Changed flag as they
                // were.
                if (!LoadingFromPIF)
                {
                    ChangedDateMonth = true;
                }
                m_DateMonth = value;
            }
        }
        private byte m_DateDay;
        public bool ChangedDateDay { get; set; }
        [System.ComponentModel.Description("Date - Day: ")]
        public byte DateDay
        {
            get { return m_DateDay; }
            set
            {
                // Same check, log and throw sequence as DateMonth with the range 0-31; 32 is
                // rejected, while 0 passes.
                if (!PIFValidator.Validate("Rg{[0-31]}", value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-31."));
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-31."));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedDateDay = true;
                }
                m_DateDay = value;
            }
        }
        /// <summary>
        /// A plain flag with no validation; like the weekday flags it is only stored and tracked.
        /// </summary>
        private bool m_TimeEditAkaAllowSkedEdit;
        public bool ChangedTimeEditAkaAllowSkedEdit { get; set; }
        [System.ComponentModel.Description("Time Edit aka allow sked edit: ")]
        public bool TimeEditAkaAllowSkedEdit
        {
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
        /// Reserved is validated and tracked like the other fields, so writing it from text also
        /// marks it changed.
        /// </summary>
        private byte m_Reserved;
        public bool ChangedReserved { get; set; }
        [System.ComponentModel.Description("reserved: ")]
        public byte Reserved
        {
            get { return m_Reserved; }
            set
            {
                // Accepts 0-7, the values that fit in three bits; 8 takes the range-exception
                // path.
                if (!PIFValidator.Validate("Rg{[0-7]}", value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-7."));
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-7."));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedReserved = true;
                }
                m_Reserved = value;
            }
        }
        /// <summary>
        /// The name describes the upper four bits of a 12-bit minute of day; this class stores that
        /// part and the lower byte as two independent properties and never combines them.
        /// </summary>
        private byte m_TimeUpperNibbleOf12BitMinuteOfDay;
        public bool ChangedTimeUpperNibbleOf12BitMinuteOfDay { get; set; }
        [System.ComponentModel.Description("Time upper nibble of 12 bit Minute of Day: ")]
        public byte TimeUpperNibbleOf12BitMinuteOfDay
        {
            get { return m_TimeUpperNibbleOf12BitMinuteOfDay; }
            set
            {
                // 0-15 is exactly the set of four-bit values, so 16 is reported as out of range.
                if (!PIFValidator.Validate("Rg{[0-15]}", value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-15."));
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-15."));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedTimeUpperNibbleOf12BitMinuteOfDay = true;
                }
                m_TimeUpperNibbleOf12BitMinuteOfDay = value;
            }
        }
        /// <summary>
        /// Lower eight bits of the time, kept apart from the upper nibble; each half has its own
        /// Changed flag, so editing one half marks only that half.
        /// </summary>
        private byte m_TimeLowerByteOf12BitMinuteOfDay;
        public bool ChangedTimeLowerByteOf12BitMinuteOfDay { get; set; }
        [System.ComponentModel.Description("Time lower byte of 12 bit Minute of Day: ")]
        public byte TimeLowerByteOf12BitMinuteOfDay
        {
            get { return m_TimeLowerByteOf12BitMinuteOfDay; }
            set
            {
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-255."));
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-255."));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedTimeLowerByteOf12BitMinuteOfDay = true;
                }
                m_TimeLowerByteOf12BitMinuteOfDay = value;
            }
        }
        private byte m_FunctionCode;
        public bool ChangedFunctionCode { get; set; }
        [System.ComponentModel.Description("Function Code: ")]
        public byte FunctionCode
        {
            get { return m_FunctionCode; }
            set
            {
                // 0-63 is the set of six-bit values; 64 is logged and, unless IgnoreLoadException
                // is set, rejected.
                if (!PIFValidator.Validate("Rg{[0-63]}", value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-63."));
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: {3}", GetType().Name, methodName, value.ToString(), "Valid range from 0-63."));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedFunctionCode = true;
                }
                m_FunctionCode = value;
            }
        }
        /// <summary>
        /// Parameter1 and Parameter2 have no range check, so every byte value is accepted and only
        /// the Changed flag logic applies.
        /// </summary>
        private byte m_Parameter1;
        public bool ChangedParameter1 { get; set; }
        [System.ComponentModel.Description("Parameter 1: ")]
        public byte Parameter1
        {
            get { return m_Parameter1; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter1 = true;
                }
                m_Parameter1 = value;
            }
        }
        private byte m_Parameter2;
        public bool ChangedParameter2 { get; set; }
        [System.ComponentModel.Description("Parameter 2: ")]
        public byte Parameter2
        {
            get { return m_Parameter2; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameter2 = true;
                }
                m_Parameter2 = value;
            }
        }
        /// <summary>
        /// Returns the named field as text from PIFStringConverter.ToString. The name is
        /// lower-cased before matching, so "DateMonth" and "datemonth" reach the same case.
        /// propertyIndex is not used because no field here is an array. A null name throws at
        /// ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "xoh":
                    retVal = PIFStringConverter.ToString(XOH);
                    break;
                case "sunday":
                    retVal = PIFStringConverter.ToString(Sunday);
                    break;
                case "monday":
                    retVal = PIFStringConverter.ToString(Monday);
                    break;
                case "tuesday":
                    retVal = PIFStringConverter.ToString(Tuesday);
                    break;
                case "wednesday":
                    retVal = PIFStringConverter.ToString(Wednesday);
                    break;
                case "thursday":
                    retVal = PIFStringConverter.ToString(Thursday);
                    break;
                case "friday":
                    retVal = PIFStringConverter.ToString(Friday);
                    break;
                case "saturday":
                    retVal = PIFStringConverter.ToString(Saturday);
                    break;
                case "holidayindex0":
                    retVal = PIFStringConverter.ToString(HolidayIndex0);
                    break;
                case "holidayindex1":
                    retVal = PIFStringConverter.ToString(HolidayIndex1);
                    break;
                case "holidayindex2":
                    retVal = PIFStringConverter.ToString(HolidayIndex2);
                    break;
                case "holidayindex3":
                    retVal = PIFStringConverter.ToString(HolidayIndex3);
                    break;
                case "datemonth":
                    retVal = PIFStringConverter.ToString(DateMonth);
                    break;
                case "dateday":
                    retVal = PIFStringConverter.ToString(DateDay);
                    break;
                case "timeeditakaallowskededit":
                    retVal = PIFStringConverter.ToString(TimeEditAkaAllowSkedEdit);
                    break;
                case "reserved":
                    retVal = PIFStringConverter.ToString(Reserved);
                    break;
                case "timeuppernibbleof12bitminuteofday":
                    retVal = PIFStringConverter.ToString(TimeUpperNibbleOf12BitMinuteOfDay);
                    break;
                case "timelowerbyteof12bitminuteofday":
                    retVal = PIFStringConverter.ToString(TimeLowerByteOf12BitMinuteOfDay);
                    break;
                case "functioncode":
                    retVal = PIFStringConverter.ToString(FunctionCode);
                    break;
                case "parameter1":
                    retVal = PIFStringConverter.ToString(Parameter1);
                    break;
                case "parameter2":
                    retVal = PIFStringConverter.ToString(Parameter2);
                    break;

            }
            // A name that matches no case leaves retVal as string.Empty, so an unknown field looks
            // the same as a field whose converted text is empty.
            return retVal;
        }
        /// <summary>
        /// Parses text into the named field and assigns it through the public property, so the
        /// Changed flag and any range check run exactly as for a direct assignment. Unknown names
        /// are ignored without error, and propertyIndex is unused.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "xoh":
                    // The current value is passed to PIFStringConverter.FromString along with the
                    // text; the (bool) cast unboxes the object result, which must therefore be a
                    // boxed bool or an InvalidCastException follows.
                    XOH = (bool)PIFStringConverter.FromString(value, XOH);
                    break;
                case "sunday":
                    Sunday = (bool)PIFStringConverter.FromString(value, Sunday);
                    break;
                case "monday":
                    Monday = (bool)PIFStringConverter.FromString(value, Monday);
                    break;
                case "tuesday":
                    Tuesday = (bool)PIFStringConverter.FromString(value, Tuesday);
                    break;
                case "wednesday":
                    Wednesday = (bool)PIFStringConverter.FromString(value, Wednesday);
                    break;
                case "thursday":
                    Thursday = (bool)PIFStringConverter.FromString(value, Thursday);
                    break;
                case "friday":
                    Friday = (bool)PIFStringConverter.FromString(value, Friday);
                    break;
                case "saturday":
                    Saturday = (bool)PIFStringConverter.FromString(value, Saturday);
                    break;
                case "holidayindex0":
                    HolidayIndex0 = (bool)PIFStringConverter.FromString(value, HolidayIndex0);
                    break;
                case "holidayindex1":
                    HolidayIndex1 = (bool)PIFStringConverter.FromString(value, HolidayIndex1);
                    break;
                case "holidayindex2":
                    HolidayIndex2 = (bool)PIFStringConverter.FromString(value, HolidayIndex2);
                    break;
                case "holidayindex3":
                    HolidayIndex3 = (bool)PIFStringConverter.FromString(value, HolidayIndex3);
                    break;
                case "datemonth":
                    // The byte cast must match the boxed type exactly; a parsed value outside 0-12
                    // then reaches the DateMonth setter, which logs it and may throw
                    // ValidationException out of XPathSetter.
                    DateMonth = (byte)PIFStringConverter.FromString(value, DateMonth);
                    break;
                case "dateday":
                    DateDay = (byte)PIFStringConverter.FromString(value, DateDay);
                    break;
                case "timeeditakaallowskededit":
                    TimeEditAkaAllowSkedEdit = (bool)PIFStringConverter.FromString(value, TimeEditAkaAllowSkedEdit);
                    break;
                case "reserved":
                    Reserved = (byte)PIFStringConverter.FromString(value, Reserved);
                    break;
                case "timeuppernibbleof12bitminuteofday":
                    // Each half of the time is set under its own name, so changing the whole time
                    // from text takes two XPathSetter calls.
                    TimeUpperNibbleOf12BitMinuteOfDay = (byte)PIFStringConverter.FromString(value, TimeUpperNibbleOf12BitMinuteOfDay);
                    break;
                case "timelowerbyteof12bitminuteofday":
                    TimeLowerByteOf12BitMinuteOfDay = (byte)PIFStringConverter.FromString(value, TimeLowerByteOf12BitMinuteOfDay);
                    break;
                case "functioncode":
                    FunctionCode = (byte)PIFStringConverter.FromString(value, FunctionCode);
                    break;
                case "parameter1":
                    // The parameters have no check after conversion, so any byte the converter
                    // returns is stored.
                    Parameter1 = (byte)PIFStringConverter.FromString(value, Parameter1);
                    break;
                case "parameter2":
                    Parameter2 = (byte)PIFStringConverter.FromString(value, Parameter2);
                    break;

            }
        }
    }
}
