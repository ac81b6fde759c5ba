/*
 * Holds one schedule entry as separately settable fields: an XOH flag, seven weekday flags, four
 * holiday-index flags, a month and day, an edit flag, and byte fields for a reserved value, a time
 * split into a high nibble and a low byte, a function code and five parameters. Each property
 * setter raises a matching Changed flag unless the inherited LoadingFromPIF flag is set, so values
 * read during a load stay unmarked while later edits are tracked. Six byte setters first check a
 * range, log any violation and throw ValidationException unless IgnoreLoadException is set.
 * XPathGetter and XPathSetter map a lower-cased field name onto these properties through the
 * inherited converter, so text-based reads and writes get the same tracking and checks as direct
 * assignment.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Xml.XPath;

namespace GV3Step2Panel.Items
{
    /// <summary>
    /// Derives from BaseSubItem, from which it takes LoadingFromPIF, IgnoreLoadException and
    /// converter; every setter below reads the first two at the moment of assignment, so their
    /// values then decide whether a change is tracked and whether a bad value throws.
    /// </summary>
    public class SkedsItem : BaseSubItem
    {
        #region Properties
        /// <summary>
        /// Each Changed flag pairs with the property named after the prefix. It turns true on an
        /// assignment made while LoadingFromPIF is false, and after construction nothing in this
        /// class sets it back to false, so whoever consumes the flags must clear them.
        /// </summary>
        public bool ChangedXOH { get; set; }
        public bool ChangedSunday { get; set; }
        public bool ChangedMonday { get; set; }
        public bool ChangedTuesday { get; set; }
        public bool ChangedWednesday { get; set; }
        public bool ChangedThursday { get; set; }
        public bool ChangedFriday { get; set; }
        public bool ChangedSaturday { get; set; }
        public bool ChangedHolidayIndex0 { get; set; }
        public bool ChangedHolidayIndex1 { get; set; }
        public bool ChangedHolidayIndex2 { get; set; }
        public bool ChangedHolidayIndex3 { get; set; }
        public bool ChangedDateMonth { get; set; }
        public bool ChangedDateDay { get; set; }
        public bool ChangedTimeEditAkaAllowSkedEdit { get; set; }
        public bool ChangedReserved { get; set; }
        public bool ChangedTimeUpperNibbleOf12BitMinuteOfDay { get; set; }
        public bool ChangedTimeLowerByteOf12BitMinuteOfDay { get; set; }
        public bool ChangedFunctionCode { get; set; }
        public bool ChangedParameter1 { get; set; }
        public bool ChangedParameter2 { get; set; }
        public bool ChangedParameter3 { get; set; }
        public bool ChangedParameter4 { get; set; }
        public bool ChangedParameter5 { get; set; }

        /// <summary>
        /// Logger used by the six range-checking setters to record a rejected value before any
        /// exception is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Clears every Changed flag. The backing fields keep their defaults of false and 0 and are
        /// not assigned through the setters, so a new item reports no changes and no range check
        /// runs.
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
            ChangedParameter3 = false;
            ChangedParameter4 = false;
            ChangedParameter5 = false;
        }
        #endregion

        #region Variables and Properties

        private bool m_XOH;
        [Description("XOH: ")]
        public bool XOH
        {
            get
            {
                return m_XOH;
            }
            set
            {
                // No comparison with the old value is made, so assigning false over false still
                // marks the field changed outside a load.
                if (!LoadingFromPIF) { ChangedXOH = true; }
                m_XOH = value;
            }
        }

        /// <summary>
        /// The seven weekday flags follow the same pattern as XOH: any bool is accepted, with no
        /// validation, and the change is tracked only outside a load.
        /// </summary>
        private bool m_Sunday;
        [Description("Sunday: ")]
        public bool Sunday
        {
            get
            {
                return m_Sunday;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedSunday = true; }
                m_Sunday = value;
            }
        }

        private bool m_Monday;
        [Description("Monday: ")]
        public bool Monday
        {
            get
            {
                return m_Monday;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedMonday = true; }
                m_Monday = value;
            }
        }

        private bool m_Tuesday;
        [Description("Tuesday: ")]
        public bool Tuesday
        {
            get
            {
                return m_Tuesday;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedTuesday = true; }
                m_Tuesday = value;
            }
        }

        private bool m_Wednesday;
        [Description("Wednesday: ")]
        public bool Wednesday
        {
            get
            {
                return m_Wednesday;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedWednesday = true; }
                m_Wednesday = value;
            }
        }

        private bool m_Thursday;
        [Description("Thursday: ")]
        public bool Thursday
        {
            get
            {
                return m_Thursday;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedThursday = true; }
                m_Thursday = value;
            }
        }

        private bool m_Friday;
        [Description("Friday: ")]
        public bool Friday
        {
            get
            {
                return m_Friday;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedFriday = true; }
                m_Friday = value;
            }
        }

        private bool m_Saturday;
        [Description("Saturday: ")]
        public bool Saturday
        {
            get
            {
                return m_Saturday;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedSaturday = true; }
                m_Saturday = value;
            }
        }

        /// <summary>
        /// The four HolidayIndex flags are independent bools. Setting several of them, or none, is
        /// accepted because no setter checks them against each other.
        /// </summary>
        private bool m_HolidayIndex0;
        [Description("Holiday Index 0: ")]
        public bool HolidayIndex0
        {
            get
            {
                return m_HolidayIndex0;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedHolidayIndex0 = true; }
                m_HolidayIndex0 = value;
            }
        }

        private bool m_HolidayIndex1;
        [Description("Holiday Index 1: ")]
        public bool HolidayIndex1
        {
            get
            {
                return m_HolidayIndex1;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedHolidayIndex1 = true; }
                m_HolidayIndex1 = value;
            }
        }

        private bool m_HolidayIndex2;
        [Description("Holiday Index 2: ")]
        public bool HolidayIndex2
        {
            get
            {
                return m_HolidayIndex2;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedHolidayIndex2 = true; }
                m_HolidayIndex2 = value;
            }
        }

        private bool m_HolidayIndex3;
        [Description("Holiday Index 3: ")]
        public bool HolidayIndex3
        {
            get
            {
                return m_HolidayIndex3;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedHolidayIndex3 = true; }
                m_HolidayIndex3 = value;
            }
        }

        /// <summary>
        /// The month is held as a raw byte, and the stated range 0-12 includes 0 as well as 1-12.
        /// </summary>
        private byte m_DateMonth;
        [Description("Date - Month: ")]
        public byte DateMonth
        {
            get
            {
                return m_DateMonth;
            }
            set
            {
                // The pattern string names the allowed range, which the messages below repeat as
                // 0-12. A fresh PIFValidator is built on every assignment, including each value
                // read during a load.
                if (!new PIFValidator().Validate("Rg{[0-12]}", value))
                {
                    // Inside a property setter the runtime method name carries the set_ prefix,
                    // for example set_DateMonth. Dropping its first four characters leaves
                    // DateMonth for the message, and the else branch keeps the name unchanged if
                    // that prefix is absent.
                    string fullMethod = MethodBase.GetCurrentMethod().Name;
                    string method;
                    if (!string.IsNullOrWhiteSpace(fullMethod) && fullMethod.StartsWith("set_"))
                    {
                        method = fullMethod.Substring(4);
                    }
                    else
                    {
                        method = fullMethod;
                    }

                    // If 13 is rejected on a SkedsItem, this logs "Range exception. Setting
                    // SkedsItem.DateMonth to 13: Valid range from 0-12." GetType gives the runtime
                    // type, so a derived class would show its own name instead.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-12.", this.GetType().Name, method, value.ToString()));
                    // When IgnoreLoadException is false, the throw leaves both the field and
                    // ChangedDateMonth untouched. When it is true, the out-of-range value is only
                    // logged, then stored and tracked like any other value.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-12.", this.GetType().Name, method, value.ToString()));
                    }
                }

                // This runs only after the range check has passed or been waived, so a thrown
                // ValidationException never leaves the flag raised.
                if (!LoadingFromPIF) { ChangedDateMonth = true; }
                m_DateMonth = value;
            }
        }

        private byte m_DateDay;
        [Description("Date - Day: ")]
        public byte DateDay
        {
            get
            {
                return m_DateDay;
            }
            set
            {
                // This is the same check as DateMonth, with a range of 0-31. The day is checked
                // alone and never against the month, so a month of 2 with a day of 31 passes both
                // setters.
                if (!new PIFValidator().Validate("Rg{[0-31]}", value))
                {
                    string fullMethod = MethodBase.GetCurrentMethod().Name;
                    string method;
                    if (!string.IsNullOrWhiteSpace(fullMethod) && fullMethod.StartsWith("set_"))
                    {
                        method = fullMethod.Substring(4);
                    }
                    else
                    {
                        method = fullMethod;
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, method, value.ToString()));
                    }
                }

                if (!LoadingFromPIF) { ChangedDateDay = true; }
                m_DateDay = value;
            }
        }

        /// <summary>
        /// A plain bool with change tracking and no check, read and written under the name
        /// timeeditakaallowskededit.
        /// </summary>
        private bool m_TimeEditAkaAllowSkedEdit;
        [Description("Time Edit aka allow sked edit: ")]
        public bool TimeEditAkaAllowSkedEdit
        {
            get
            {
                return m_TimeEditAkaAllowSkedEdit;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedTimeEditAkaAllowSkedEdit = true; }
                m_TimeEditAkaAllowSkedEdit = value;
            }
        }

        /// <summary>
        /// Stored and converted like the other byte fields, and reached through XPathGetter and
        /// XPathSetter under the name reserved.
        /// </summary>
        private byte m_Reserved;
        [Description("reserved: ")]
        public byte Reserved
        {
            get
            {
                return m_Reserved;
            }
            set
            {
                // The range 0-7 is what three bits can hold. A value such as 8 is logged with the
                // setter name Reserved and, unless IgnoreLoadException is set, is rejected.
                if (!new PIFValidator().Validate("Rg{[0-7]}", value))
                {
                    string fullMethod = MethodBase.GetCurrentMethod().Name;
                    string method;
                    if (!string.IsNullOrWhiteSpace(fullMethod) && fullMethod.StartsWith("set_"))
                    {
                        method = fullMethod.Substring(4);
                    }
                    else
                    {
                        method = fullMethod;
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, method, value.ToString()));
                    }
                }

                if (!LoadingFromPIF) { ChangedReserved = true; }
                m_Reserved = value;
            }
        }

        /// <summary>
        /// Holds the upper part of the minute-of-day value on its own. This class never combines it
        /// with TimeLowerByteOf12BitMinuteOfDay, and neither setter checks the pair together.
        /// </summary>
        private byte m_TimeUpperNibbleOf12BitMinuteOfDay;
        [Description("Time upper nibble of 12 bit Minute of Day: ")]
        public byte TimeUpperNibbleOf12BitMinuteOfDay
        {
            get
            {
                return m_TimeUpperNibbleOf12BitMinuteOfDay;
            }
            set
            {
                // The range 0-15 fits four bits, which with the eight bits of the lower byte gives
                // the twelve bits the name refers to, or 4096 values.
                if (!new PIFValidator().Validate("Rg{[0-15]}", value))
                {
                    string fullMethod = MethodBase.GetCurrentMethod().Name;
                    string method;
                    if (!string.IsNullOrWhiteSpace(fullMethod) && fullMethod.StartsWith("set_"))
                    {
                        method = fullMethod.Substring(4);
                    }
                    else
                    {
                        method = fullMethod;
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, method, value.ToString()));
                    }
                }

                if (!LoadingFromPIF) { ChangedTimeUpperNibbleOf12BitMinuteOfDay = true; }
                m_TimeUpperNibbleOf12BitMinuteOfDay = value;
            }
        }

        private byte m_TimeLowerByteOf12BitMinuteOfDay;
        [Description("Time lower byte of 12 bit Minute of Day: ")]
        public byte TimeLowerByteOf12BitMinuteOfDay
        {
            get
            {
                return m_TimeLowerByteOf12BitMinuteOfDay;
            }
            set
            {
                // The stated 0-255 range covers every value a byte can hold, so any byte already
                // lies within it.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string fullMethod = MethodBase.GetCurrentMethod().Name;
                    string method;
                    if (!string.IsNullOrWhiteSpace(fullMethod) && fullMethod.StartsWith("set_"))
                    {
                        method = fullMethod.Substring(4);
                    }
                    else
                    {
                        method = fullMethod;
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                    }
                }

                if (!LoadingFromPIF) { ChangedTimeLowerByteOf12BitMinuteOfDay = true; }
                m_TimeLowerByteOf12BitMinuteOfDay = value;
            }
        }

        private byte m_FunctionCode;
        [Description("Function Code: ")]
        public byte FunctionCode
        {
            get
            {
                return m_FunctionCode;
            }
            set
            {
                // The range 0-63 is what six bits can hold. A value of 64 falls outside it and
                // goes through the same log-then-throw path as the other ranges.
                if (!new PIFValidator().Validate("Rg{[0-63]}", value))
                {
                    string fullMethod = MethodBase.GetCurrentMethod().Name;
                    string method;
                    if (!string.IsNullOrWhiteSpace(fullMethod) && fullMethod.StartsWith("set_"))
                    {
                        method = fullMethod.Substring(4);
                    }
                    else
                    {
                        method = fullMethod;
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-63.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-63.", this.GetType().Name, method, value.ToString()));
                    }
                }

                if (!LoadingFromPIF) { ChangedFunctionCode = true; }
                m_FunctionCode = value;
            }
        }

        /// <summary>
        /// The five parameters accept any byte with no range check, and none of them is tied to the
        /// value of FunctionCode here.
        /// </summary>
        private byte m_Parameter1;
        [Description("Parameter 1: ")]
        public byte Parameter1
        {
            get
            {
                return m_Parameter1;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedParameter1 = true; }
                m_Parameter1 = value;
            }
        }

        private byte m_Parameter2;
        [Description("Parameter 2: ")]
        public byte Parameter2
        {
            get
            {
                return m_Parameter2;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedParameter2 = true; }
                m_Parameter2 = value;
            }
        }

        private byte m_Parameter3;
        [Description("Parameter 3: ")]
        public byte Parameter3
        {
            get
            {
                return m_Parameter3;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedParameter3 = true; }
                m_Parameter3 = value;
            }
        }

        private byte m_Parameter4;
        [Description("Parameter 4: ")]
        public byte Parameter4
        {
            get
            {
                return m_Parameter4;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedParameter4 = true; }
                m_Parameter4 = value;
            }
        }

        private byte m_Parameter5;
        [Description("Parameter 5: ")]
        public byte Parameter5
        {
            get
            {
                return m_Parameter5;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedParameter5 = true; }
                m_Parameter5 = value;
            }
        }



        #endregion

        #region Overrides
        /// <summary>
        /// Returns the text form of one field chosen by name alone, so every propertyIndex gives
        /// the same result. An unknown name returns string.Empty rather than raising an error.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retValue = string.Empty;
            // Lowering the name first makes the match case-insensitive, so DateMonth, datemonth
            // and DATEMONTH all reach the same case. A null name throws NullReferenceException
            // here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "xoh":
                    retValue = converter.ToString(this.XOH);
                    break;
                case "sunday":
                    retValue = converter.ToString(this.Sunday);
                    break;
                case "monday":
                    retValue = converter.ToString(this.Monday);
                    break;
                case "tuesday":
                    retValue = converter.ToString(this.Tuesday);
                    break;
                case "wednesday":
                    retValue = converter.ToString(this.Wednesday);
                    break;
                case "thursday":
                    retValue = converter.ToString(this.Thursday);
                    break;
                case "friday":
                    retValue = converter.ToString(this.Friday);
                    break;
                case "saturday":
                    retValue = converter.ToString(this.Saturday);
                    break;
                case "holidayindex0":
                    retValue = converter.ToString(this.HolidayIndex0);
                    break;
                case "holidayindex1":
                    retValue = converter.ToString(this.HolidayIndex1);
                    break;
                case "holidayindex2":
                    retValue = converter.ToString(this.HolidayIndex2);
                    break;
                case "holidayindex3":
                    retValue = converter.ToString(this.HolidayIndex3);
                    break;
                case "datemonth":
                    retValue = converter.ToString(this.DateMonth);
                    break;
                case "dateday":
                    retValue = converter.ToString(this.DateDay);
                    break;
                case "timeeditakaallowskededit":
                    retValue = converter.ToString(this.TimeEditAkaAllowSkedEdit);
                    break;
                case "reserved":
                    retValue = converter.ToString(this.Reserved);
                    break;
                case "timeuppernibbleof12bitminuteofday":
                    retValue = converter.ToString(this.TimeUpperNibbleOf12BitMinuteOfDay);
                    break;
                case "timelowerbyteof12bitminuteofday":
                    retValue = converter.ToString(this.TimeLowerByteOf12BitMinuteOfDay);
                    break;
                case "functioncode":
                    retValue = converter.ToString(this.FunctionCode);
                    break;
                case "parameter1":
                    retValue = converter.ToString(this.Parameter1);
                    break;
                case "parameter2":
                    retValue = converter.ToString(this.Parameter2);
                    break;
                case "parameter3":
                    retValue = converter.ToString(this.Parameter3);
                    break;
                case "parameter4":
                    retValue = converter.ToString(this.Parameter4);
                    break;
                case "parameter5":
                    retValue = converter.ToString(this.Parameter5);
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// Writes one field from text, chosen by name. The write goes through the public property,
        /// so range checks, logging and Changed flags apply exactly as for direct assignment. An
        /// unknown name is ignored without error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "xoh":
                    // The current value is passed along with the text, and the boxed result is
                    // unboxed by a cast. The cast throws InvalidCastException unless the converter
                    // returns exactly a bool, and the byte cases below likewise need a boxed byte
                    // rather than an int.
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
                    // A ValidationException from the DateMonth setter propagates out of this
                    // method, so a caller setting many fields in turn stops at the first rejected
                    // one unless IgnoreLoadException is set.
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
                case "parameter3":
                    this.Parameter3 = (byte)converter.FromString(value, this.Parameter3);
                    break;
                case "parameter4":
                    this.Parameter4 = (byte)converter.FromString(value, this.Parameter4);
                    break;
                case "parameter5":
                    // Parameter values pass straight to their properties, so any byte the
                    // converter returns is kept unchecked.
                    this.Parameter5 = (byte)converter.FromString(value, this.Parameter5);
                    break;
            }
        }
        #endregion
    }
}
