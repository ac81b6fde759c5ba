/*
 * Holds sixteen string destinations for a personal notification subitem, each paired with a
 * Changed flag, and exposes them both as typed properties and by lowercased name through
 * XPathGetter and XPathSetter. Every setter runs the same three steps in order. First, a non-blank
 * value longer than 256 characters is logged and rejected with ValidationException unless the
 * inherited IgnoreLoadException is true. Next, the matching Changed flag is raised unless the
 * inherited LoadingFromPIF is true. Last, the value is stored. XPathSetter assigns through those
 * setters, so name-based writes get the same validation and change tracking as direct assignments.
 * This class sets the flags to false only in its constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

using BasePanel;
using BasePanel.Log;

namespace US1BPanel.Items
{
	/// <summary>
	/// Class representing Personal Notification as a subitem.
	/// </summary>
	public class PersonalNotificationItem : BaseSubItem
    {
        /// <summary>
        /// Change flag for destination 1. Its setter raises it on every assignment made while
        /// LoadingFromPIF is false, even when the new value equals the old one. Assignments made
        /// while LoadingFromPIF is true leave it untouched.
        /// </summary>
        public bool ChangedPersonalNotificationDestination1 { get; set; }
        public bool ChangedPersonalNotificationDestination2 { get; set; }
        public bool ChangedPersonalNotificationDestination3 { get; set; }
        public bool ChangedPersonalNotificationDestination4 { get; set; }
        public bool ChangedPersonalNotificationDestination5 { get; set; }
        public bool ChangedPersonalNotificationDestination6 { get; set; }
        public bool ChangedPersonalNotificationDestination7 { get; set; }
        public bool ChangedPersonalNotificationDestination8 { get; set; }
        public bool ChangedPersonalNotificationDestination9 { get; set; }
        public bool ChangedPersonalNotificationDestination10 { get; set; }
        public bool ChangedPersonalNotificationDestination11 { get; set; }
        public bool ChangedPersonalNotificationDestination12 { get; set; }
        public bool ChangedPersonalNotificationDestination13 { get; set; }
        public bool ChangedPersonalNotificationDestination14 { get; set; }
        public bool ChangedPersonalNotificationDestination15 { get; set; }
        /// <summary>
        /// There is one flag per destination property, and each flag is written only by its own
        /// setter and the constructor. Assigning destination N therefore never raises the flag of
        /// any other destination.
        /// </summary>
        public bool ChangedPersonalNotificationDestination16 { get; set; }

        /// <summary>
        /// Logger read from RPSLog.LogSingleton when the item is created. The setters write an Info
        /// entry through it before deciding whether to throw, so an over-long value is logged even
        /// when IgnoreLoadException suppresses the exception.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Builds the item with every change flag false, so a new item reports no changed
        /// destinations until a setter runs outside PIF loading.
        /// </summary>
        public PersonalNotificationItem() : base()
		{
            // Only the flags are reset here. The string backing fields are not initialised and
            // stay null until something assigns them.
            ChangedPersonalNotificationDestination1 = false;
            ChangedPersonalNotificationDestination2 = false;
            ChangedPersonalNotificationDestination3 = false;
            ChangedPersonalNotificationDestination4 = false;
            ChangedPersonalNotificationDestination5 = false;
            ChangedPersonalNotificationDestination6 = false;
            ChangedPersonalNotificationDestination7 = false;
            ChangedPersonalNotificationDestination8 = false;
            ChangedPersonalNotificationDestination9 = false;
            ChangedPersonalNotificationDestination10 = false;
            ChangedPersonalNotificationDestination11 = false;
            ChangedPersonalNotificationDestination12 = false;
            ChangedPersonalNotificationDestination13 = false;
            ChangedPersonalNotificationDestination14 = false;
            ChangedPersonalNotificationDestination15 = false;
            ChangedPersonalNotificationDestination16 = false;
        }
        /// <summary>
        /// PersonalNotificationDestination1.
        /// </summary>
        string m_PersonalNotificationDestination1;
        /// <summary>
        /// The Description text is attribute metadata readable through reflection or
        /// TypeDescriptor. It takes no part in the get and set logic below.
        /// </summary>
        [Description("Personal Notification Destination 1: ")]
        public string PersonalNotificationDestination1
        {
            // Returns the stored value as is. It is null until first assigned, and it can exceed
            // 256 characters if it was stored while IgnoreLoadException was true.
            get
            {
                return m_PersonalNotificationDestination1;
            }
            // Validation, change tracking and storage happen in that order. If the length check
            // throws, neither the flag nor the field is modified, and the previous value stays in
            // place.
            set
            {
                // The length limit is checked only for non-blank input. Null, empty and
                // whitespace-only values skip it, so a string of 300 spaces is stored without any
                // log entry or exception.
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        // Reflection yields the accessor name, here
                        // set_PersonalNotificationDestination1, which lets the message name the
                        // property without a hard-coded string.
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            // Removing the four-character set_ prefix turns
                            // set_PersonalNotificationDestination1 into
                            // PersonalNotificationDestination1 for the message. A name without
                            // that prefix is used unchanged.
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        // GetType returns the runtime type, so for an instance of a derived class
                        // the message shows that class's name rather than
                        // PersonalNotificationItem.
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        // When IgnoreLoadException is true the over-long value falls through and
                        // is stored in full, and only the log entry records the problem. For
                        // example, a 300-character string is kept at 300 characters.
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                // Assignments made while LoadingFromPIF is true store the value without marking it
                // as changed. Any other assignment raises the flag.
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination1 = true;
                // The value is stored exactly as given, without trimming, so leading and trailing
                // whitespace is kept and counts toward the 256-character limit.
                m_PersonalNotificationDestination1 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination2.
        /// </summary>
        string m_PersonalNotificationDestination2;
        [Description("Personal Notification Destination 2: ")]
        public string PersonalNotificationDestination2
        {
            get
            {
                return m_PersonalNotificationDestination2;
            }
            set
            {
                // A value of exactly 256 characters passes because the test is strictly greater
                // than 256. At 257 characters the logging and possible exception below are
                // triggered.
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                // The flag is raised only after validation has passed or been suppressed, so a
                // rejected value never marks destination 2 as changed.
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination2 = true;
                m_PersonalNotificationDestination2 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination3.
        /// </summary>
        string m_PersonalNotificationDestination3;
        [Description("Personal Notification Destination 3: ")]
        public string PersonalNotificationDestination3
        {
            get
            {
                return m_PersonalNotificationDestination3;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                // Trace: with LoadingFromPIF false, assigning "abc" sets
                // ChangedPersonalNotificationDestination3 to true and stores "abc". Assigning null
                // afterwards keeps the flag true and stores null.
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination3 = true;
                m_PersonalNotificationDestination3 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination4.
        /// </summary>
        string m_PersonalNotificationDestination4;
        [Description("Personal Notification Destination 4: ")]
        public string PersonalNotificationDestination4
        {
            get
            {
                return m_PersonalNotificationDestination4;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        // The logged text and the exception message are identical, so when
                        // exceptions are not suppressed a log entry can be matched to the
                        // ValidationException that follows it.
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination4 = true;
                m_PersonalNotificationDestination4 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination5.
        /// </summary>
        string m_PersonalNotificationDestination5;
        [Description("Personal Notification Destination 5: ")]
        public string PersonalNotificationDestination5
        {
            get
            {
                return m_PersonalNotificationDestination5;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                // Trace: with LoadingFromPIF true, assigning a 10-character value stores it while
                // ChangedPersonalNotificationDestination5 keeps its current value, which is false
                // on a newly built item.
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination5 = true;
                m_PersonalNotificationDestination5 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination6.
        /// </summary>
        string m_PersonalNotificationDestination6;
        [Description("Personal Notification Destination 6: ")]
        public string PersonalNotificationDestination6
        {
            get
            {
                return m_PersonalNotificationDestination6;
            }
            set
            {
                // IsNullOrWhiteSpace short-circuits before Length is read, which keeps a null
                // value from reaching the Length access.
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination6 = true;
                m_PersonalNotificationDestination6 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination7.
        /// </summary>
        string m_PersonalNotificationDestination7;
        [Description("Personal Notification Destination 7: ")]
        public string PersonalNotificationDestination7
        {
            get
            {
                return m_PersonalNotificationDestination7;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        // Trace: with IgnoreLoadException false, assigning a 300-character string
                        // logs and then throws. m_PersonalNotificationDestination7 keeps its prior
                        // value and ChangedPersonalNotificationDestination7 is not touched.
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination7 = true;
                m_PersonalNotificationDestination7 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination8.
        /// </summary>
        string m_PersonalNotificationDestination8;
        [Description("Personal Notification Destination 8: ")]
        public string PersonalNotificationDestination8
        {
            get
            {
                return m_PersonalNotificationDestination8;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        // GetCurrentMethod is evaluated inside this accessor, so it reports
                        // set_PersonalNotificationDestination8. If this code were moved into a
                        // shared helper method, it would report the helper's name instead.
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination8 = true;
                m_PersonalNotificationDestination8 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination9.
        /// </summary>
        string m_PersonalNotificationDestination9;
        [Description("Personal Notification Destination 9: ")]
        public string PersonalNotificationDestination9
        {
            get
            {
                return m_PersonalNotificationDestination9;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                // The flag records that an assignment happened, not that the value differs.
                // Assigning the current value again still raises
                // ChangedPersonalNotificationDestination9.
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination9 = true;
                m_PersonalNotificationDestination9 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination10.
        /// </summary>
        string m_PersonalNotificationDestination10;
        [Description("Personal Notification Destination 10: ")]
        public string PersonalNotificationDestination10
        {
            get
            {
                return m_PersonalNotificationDestination10;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        // The reflection lookup runs only on the over-long path, so assignments of
                        // 256 characters or fewer never reach it.
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination10 = true;
                m_PersonalNotificationDestination10 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination11.
        /// </summary>
        string m_PersonalNotificationDestination11;
        [Description("Personal Notification Destination 11: ")]
        public string PersonalNotificationDestination11
        {
            get
            {
                return m_PersonalNotificationDestination11;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        // IgnoreLoadException is read at the moment of assignment. The same
                        // 400-character value is therefore rejected or stored depending on that
                        // flag's value at the time of the call.
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination11 = true;
                m_PersonalNotificationDestination11 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination12.
        /// </summary>
        string m_PersonalNotificationDestination12;
        [Description("Personal Notification Destination 12: ")]
        public string PersonalNotificationDestination12
        {
            get
            {
                return m_PersonalNotificationDestination12;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                // A destination first filled during PIF loading is flagged only when a later
                // assignment happens with LoadingFromPIF false. The load itself leaves
                // ChangedPersonalNotificationDestination12 as it was.
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination12 = true;
                m_PersonalNotificationDestination12 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination13.
        /// </summary>
        string m_PersonalNotificationDestination13;
        [Description("Personal Notification Destination 13: ")]
        public string PersonalNotificationDestination13
        {
            get
            {
                return m_PersonalNotificationDestination13;
            }
            set
            {
                // A value of 257 spaces counts as whitespace-only and is stored without a length
                // check. "a" followed by 256 spaces has 257 characters, is not blank, and is
                // checked.
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination13 = true;
                m_PersonalNotificationDestination13 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination14.
        /// </summary>
        string m_PersonalNotificationDestination14;
        [Description("Personal Notification Destination 14: ")]
        public string PersonalNotificationDestination14
        {
            get
            {
                return m_PersonalNotificationDestination14;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                // This flag is raised only here, so it reflects assignments through this property,
                // including those that XPathSetter makes by name.
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination14 = true;
                m_PersonalNotificationDestination14 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination15.
        /// </summary>
        string m_PersonalNotificationDestination15;
        [Description("Personal Notification Destination 15: ")]
        public string PersonalNotificationDestination15
        {
            get
            {
                return m_PersonalNotificationDestination15;
            }
            // Writing through XPathSetter with the name personalnotificationdestination15 ends up
            // in this setter, so the 256-character limit and the change flag apply to name-based
            // updates too.
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination15 = true;
                m_PersonalNotificationDestination15 = value;
            }
        }
        /// <summary>
        /// PersonalNotificationDestination16.
        /// </summary>
        string m_PersonalNotificationDestination16;
        /// <summary>
        /// All sixteen properties repeat the same getter and setter pattern. Changing the limit,
        /// the message or the flag rule means editing all sixteen setters in step.
        /// </summary>
        [Description("Personal Notification Destination 16: ")]
        public string PersonalNotificationDestination16
        {
            get
            {
                return m_PersonalNotificationDestination16;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    if (value.Length > 256)
                    {
                        string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(MethodName))
                        {
                            if (MethodName.StartsWith("set_"))
                                MethodName = MethodName.Substring(4);
                        }
                        m_RPSLog.Info($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                        if (!IgnoreLoadException)
                            throw new ValidationException($"Input length exception. {GetType().Name}.{MethodName} length must not exceed 256 characters : ");
                    }
                // On a newly built item, assigning only this destination outside PIF loading
                // leaves flags 1 to 15 false and this one true.
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination16 = true;
                m_PersonalNotificationDestination16 = value;
            }
        }

        /// <summary>
        /// Returns the value of the property of the object based on the simple property name (i.e. not nested within other objects).
        /// </summary>
        /// <param name="propertyName">Name of the property in 'Item, Record:Field' notation</param>
        /// <param name="propertyIndex">Index of the item for panels with repeated items</param>
        /// <returns>The value of the object's property, empty if no corresponding property exists.</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Default result for names that match no case, so an unknown or misspelled property
            // name returns an empty string rather than throwing.
            string strValue = string.Empty;

            // propertyName must be non-null or this call throws. Because all the case labels are
            // lowercase, an input such as "PersonalNotificationDestination3" matches the third
            // case.
            propertyName = propertyName.ToLower();    // Make field name comparison not case sensitive, thus preventing typos to blow up our code
            // Only the bare full property name matches. A name with surrounding spaces or any
            // prefix falls through to the empty default.
            switch (propertyName)
            {
                case "personalnotificationdestination1":
                    // The value is read through the property getter rather than the backing field,
                    // and the converter's string result is what the method returns.
                    strValue = converter.ToString(PersonalNotificationDestination1);
                    break;
                case "personalnotificationdestination2":
                    strValue = converter.ToString(PersonalNotificationDestination2);
                    break;
                case "personalnotificationdestination3":
                    strValue = converter.ToString(PersonalNotificationDestination3);
                    break;
                case "personalnotificationdestination4":
                    strValue = converter.ToString(PersonalNotificationDestination4);
                    break;
                case "personalnotificationdestination5":
                    strValue = converter.ToString(PersonalNotificationDestination5);
                    break;
                case "personalnotificationdestination6":
                    strValue = converter.ToString(PersonalNotificationDestination6);
                    break;
                case "personalnotificationdestination7":
                    strValue = converter.ToString(PersonalNotificationDestination7);
                    break;
                case "personalnotificationdestination8":
                    strValue = converter.ToString(PersonalNotificationDestination8);
                    break;
                case "personalnotificationdestination9":
                    strValue = converter.ToString(PersonalNotificationDestination9);
                    break;
                case "personalnotificationdestination10":
                    strValue = converter.ToString(PersonalNotificationDestination10);
                    break;
                case "personalnotificationdestination11":
                    strValue = converter.ToString(PersonalNotificationDestination11);
                    break;
                case "personalnotificationdestination12":
                    strValue = converter.ToString(PersonalNotificationDestination12);
                    break;
                case "personalnotificationdestination13":
                    strValue = converter.ToString(PersonalNotificationDestination13);
                    break;
                case "personalnotificationdestination14":
                    strValue = converter.ToString(PersonalNotificationDestination14);
                    break;
                case "personalnotificationdestination15":
                    strValue = converter.ToString(PersonalNotificationDestination15);
                    break;
                case "personalnotificationdestination16":
                    // There are sixteen cases, one per destination. A new destination needs a
                    // matching lowercase case here and in XPathSetter, or it will read as empty
                    // and ignore writes.
                    strValue = converter.ToString(PersonalNotificationDestination16);
                    break;
            }

            // For an unknown name no conversion is attempted, and this empty default comes back.
            return strValue;
        }

        /// <summary>
        /// Sets the value of the property of the object based on the simple property name (i.e. not nested within other objects).
        /// </summary>
        /// <param name="propertyName">Name of the property in 'Item, Record:Field' notation</param>
        /// <param name="propertyIndex">Index of the item for panels with repeated items</param>
        /// <param name="value">String value of the desired new value of the property</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Uses the same lowercasing as XPathGetter, so names match regardless of case, and a
            // null propertyName throws before any property is touched.
            propertyName = propertyName.ToLower();
            // A name matching no case leaves the item unchanged, with no error and no log entry.
            switch (propertyName)
            {
                case "personalnotificationdestination1":
                    // converter.FromString receives the incoming text and the current property
                    // value, and its result is cast to string. A non-string result makes the cast
                    // throw InvalidCastException. The assignment runs the full setter, so a result
                    // over 256 characters can raise ValidationException from here, and the change
                    // flag is raised unless LoadingFromPIF is true.
                    PersonalNotificationDestination1 = (string)converter.FromString(value, PersonalNotificationDestination1);
                    break;
                case "personalnotificationdestination2":
                    PersonalNotificationDestination2 = (string)converter.FromString(value, PersonalNotificationDestination2);
                    break;
                case "personalnotificationdestination3":
                    PersonalNotificationDestination3 = (string)converter.FromString(value, PersonalNotificationDestination3);
                    break;
                case "personalnotificationdestination4":
                    PersonalNotificationDestination4 = (string)converter.FromString(value, PersonalNotificationDestination4);
                    break;
                case "personalnotificationdestination5":
                    PersonalNotificationDestination5 = (string)converter.FromString(value, PersonalNotificationDestination5);
                    break;
                case "personalnotificationdestination6":
                    PersonalNotificationDestination6 = (string)converter.FromString(value, PersonalNotificationDestination6);
                    break;
                case "personalnotificationdestination7":
                    PersonalNotificationDestination7 = (string)converter.FromString(value, PersonalNotificationDestination7);
                    break;
                case "personalnotificationdestination8":
                    PersonalNotificationDestination8 = (string)converter.FromString(value, PersonalNotificationDestination8);
                    break;
                case "personalnotificationdestination9":
                    PersonalNotificationDestination9 = (string)converter.FromString(value, PersonalNotificationDestination9);
                    break;
                case "personalnotificationdestination10":
                    PersonalNotificationDestination10 = (string)converter.FromString(value, PersonalNotificationDestination10);
                    break;
                case "personalnotificationdestination11":
                    PersonalNotificationDestination11 = (string)converter.FromString(value, PersonalNotificationDestination11);
                    break;
                case "personalnotificationdestination12":
                    PersonalNotificationDestination12 = (string)converter.FromString(value, PersonalNotificationDestination12);
                    break;
                case "personalnotificationdestination13":
                    PersonalNotificationDestination13 = (string)converter.FromString(value, PersonalNotificationDestination13);
                    break;
                case "personalnotificationdestination14":
                    PersonalNotificationDestination14 = (string)converter.FromString(value, PersonalNotificationDestination14);
                    break;
                case "personalnotificationdestination15":
                    PersonalNotificationDestination15 = (string)converter.FromString(value, PersonalNotificationDestination15);
                    break;
                case "personalnotificationdestination16":
                    // Trace: XPathSetter("PersonalNotificationDestination16", 0, v) lowercases the
                    // name, matches this case and assigns through the destination 16 setter,
                    // raising ChangedPersonalNotificationDestination16 outside PIF loading.
                    PersonalNotificationDestination16 = (string)converter.FromString(value, PersonalNotificationDestination16);
                    break;
            }
        }
    }
}
