using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Linq;

using BasePanel;
using BasePanel.Log;


namespace US1AV4Panel.Items
{
    /// <summary>
    /// Panel specific <see cref="BaseSubItem"/> class holding the repeater settings.
    /// </summary>
	public class RepeaterItem : BaseSubItem
	{

        private string m_RepeaterNameText1;
        private string m_RepeaterNameText2;
        private bool m_RepeaterEnclosureTamperEnable;
        private Byte m_Reserved1;



        public bool ChangedRepeaterNameText1
        {
            get;
            set;
        }
        public bool ChangedRepeaterNameText2
        {
            get;
            set;
        }
        public bool ChangedRepeaterEnclosureTamperEnable
        {
            get;
            set;
        }
        public bool ChangedReserved1
        {
            get;
            set;
        }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        
        /// <summary>
        /// RepeaterItem Constructor
        /// Note that ChangedXxx denotes change of Xxx from disk to GUI.
        /// If the user changed such field in GUI, ChangedXxx would be true during save.
        /// </summary>
        public RepeaterItem()
        {
            this.ChangedRepeaterNameText1 = false;
            this.ChangedRepeaterNameText2 = false;
            this.ChangedRepeaterEnclosureTamperEnable = false;
            this.ChangedReserved1 = false;
        }




        [Description("Repeater Name Text 1: ")]
        public string RepeaterNameText1
        {
            get { return m_RepeaterNameText1; }
            set
            {
            // Only texts longer than 32 characters are rejected, so null, empty and
            // whitespace-only values always pass and are stored as given.
            if (!string.IsNullOrWhiteSpace(value) && value.Length > 32)
            {
                // GetCurrentMethod inside a setter returns the accessor name, so this yields
                // "set_RepeaterNameText1" before the prefix is cut off.
                string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                {
                    propertyName = propertyName.Substring(4); //This is a setter, remove the set_ and rethrow the exception with proper property name.
                }
                m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyName));
                // When IgnoreLoadException is set, an over-long name is only logged and is still
                // stored below, so the 32-character cap is not enforced in that mode.
                if (!this.IgnoreLoadException)
                {
                    throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyName));
                }

            }
            // Values assigned while LoadingFromPIF is set come from disk and must not count as
            // user edits; any other assignment marks the field changed, even if the value is the
            // same.
            if (!this.LoadingFromPIF)
            {
                this.ChangedRepeaterNameText1 = true;
            }
            // The value is stored only after the length check, so a thrown ValidationException
            // leaves both the old text and the change flag untouched.
            m_RepeaterNameText1 = value;
        }
        }
        [Description("Repeater Name Text 2: ")]
        public string RepeaterNameText2
        {
            get { return m_RepeaterNameText2; }
            set
            {
            // Same 32-character rule as RepeaterNameText1; null, empty and whitespace-only texts
            // are not checked.
            if (!string.IsNullOrWhiteSpace(value) && value.Length > 32)
            {
                string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                {
                    propertyName = propertyName.Substring(4); //This is a setter, remove the set_ and rethrow the exception with proper property name.
                }
                m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyName));
                // With IgnoreLoadException set, the over-long text is logged and then kept.
                if (!this.IgnoreLoadException)
                {
                    throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyName));
                }

            }
            // Assignments during a load leave ChangedRepeaterNameText2 as it was, so only GUI
            // edits are reported at save time.
            if (!this.LoadingFromPIF)
            {
                this.ChangedRepeaterNameText2 = true;
            }
            m_RepeaterNameText2 = value;
        }
        }
        [Description("Repeater Enclosure Tamper Enable: ")]
        public bool RepeaterEnclosureTamperEnable
        {
            get { return m_RepeaterEnclosureTamperEnable; }
            set
            {
            // Only assignments made outside a load set the flag; the flag is never cleared here
            // once set.
            if (!this.LoadingFromPIF)
            {
                this.ChangedRepeaterEnclosureTamperEnable = true;
            }
            m_RepeaterEnclosureTamperEnable = value;
        }
        }
        [Description("Reserved1: ")]
        public byte Reserved1
        {
            get { return m_Reserved1; }
            set
            {
            // Reserved1 is tracked like the other fields, so a GUI write to it is also reported as
            // a change at save time.
            if (!this.LoadingFromPIF)
            {
                this.ChangedReserved1 = true;
            }
            m_Reserved1 = value;
        }
        }

        /// <summary>
        /// Returns the value of a property of this subitem by name.
        /// </summary>
        /// <param name="propertyName">property name defined in json and yml file</param>
        /// <param name="propertyIndex">property index if it is a list</param>
        /// <returns>value of the loaded property in string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Unknown property names fall through the switch and return this empty string instead
            // of failing.
            string returnValue = string.Empty;
            // Support Case-Insensitive
            propertyName = propertyName.ToLower();
            // The case labels are all lowercase because the name was lowered above, so
            // "RepeaterNameText1" and "repeaternametext1" both match.
            switch (propertyName)
            {
                case "repeaternametext1":
                    returnValue = converter.ToString(this.RepeaterNameText1);
                    break;
                case "repeaternametext2":
                    returnValue = converter.ToString(this.RepeaterNameText2);
                    break;
                case "repeaterenclosuretamperenable":
                    returnValue = converter.ToString(this.RepeaterEnclosureTamperEnable);
                    break;
                case "reserved1":
                    returnValue = converter.ToString(this.Reserved1);
                    break;
                default:
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Sets the value of a property of this subitem by name.
        /// </summary>
        /// <param name="propertyName">property name defined in json and yml file</param>
        /// <param name="propertyIndex">property index if it is a list</param>
        /// <param name="value">value of the loaded property in string. Setter should convert this string to inner data type themselves</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Support Case-Insensitive
            propertyName = propertyName.ToLower();
            // Each assignment goes through the property setter, so the 32-character check and the
            // change flags apply to these writes too; an over-long name throws here unless
            // IgnoreLoadException is set.
            switch (propertyName)
            {
                case "repeaternametext1":
                    // The current value is passed to FromString along with the text, and the
                    // result is cast back to the field type.
                    this.RepeaterNameText1 = (System.String)converter.FromString(value, RepeaterNameText1);
                    break;
                case "repeaternametext2":
                    this.RepeaterNameText2 = (System.String)converter.FromString(value, RepeaterNameText2);
                    break;
                case "repeaterenclosuretamperenable":
                    this.RepeaterEnclosureTamperEnable = (System.Boolean)converter.FromString(value, RepeaterEnclosureTamperEnable);
                    break;
                case "reserved1":
                    this.Reserved1 = (System.Byte)converter.FromString(value, Reserved1);
                    break;
                // Unknown property names are ignored and change nothing.
                default:
                    break;
            }
        }



	}

}
