/*
 * Holds a user class record: passcode, user group and a per-area level array, each paired with a
 * change flag that is set only when a write happens outside PIF loading. UserGroup and AreaLevels
 * setters range-check through PIFValidator, log a failure, and throw ValidationException unless
 * IgnoreLoadException is set, in which case the out-of-range value is still stored. XPathGetter
 * and XPathSetter map case-insensitive property names onto these members for text-based access,
 * and the UserClassItem override trims AreaLevels to the panel model's size.
 */
using System;
using System.Linq;
using System.Reflection;
using BasePanel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
using BasePanel.Utils;
using System.Xml.Schema;
namespace GV3Step2Panel.Items
{
    public class _UserClassItem : BaseSubItem
    {
        public enum LanguageEnum : byte
        {
            [Description("English")]
            English = 0x00 ,
            [Description("SecondLanguage")]
            SecondLanguage = 0x01 
	
        }

        private string m_Passcode;
        public bool ChangedPasscode { get; set; }
        private byte m_UserGroup;
        public bool ChangedUserGroup { get; set; }
        private int[] m_AreaLevels;
        public bool ChangedAreaLevels { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public _UserClassItem()
            : base()
        {
            ChangedPasscode = false;
            ChangedUserGroup = false;
            ChangedAreaLevels = false;
            // 32 matches the largest size the UserClassItem override copies out; zeros pass the
            // 0-15 check, and because the setter is used the change flag follows LoadingFromPIF.
            AreaLevels = new int[32];
        }


        /// <summary>
        /// Passcode: 
        /// </summary>
        [Description("Passcode: ")]
        public string Passcode
        {
            get { return m_Passcode; }
            // No range or format check is applied to the passcode.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPasscode = true;
                }
                m_Passcode = value;
            }
        }


        /// <summary>
        /// User Group 0  blank: 
        /// </summary>
        [Description("User Group 0  blank: ")]
        public byte UserGroup
        {
            get { return m_UserGroup; }
            set
            {
                PIFValidator validate = new PIFValidator();
                if (!validate.Validate(@"Rg{[0-8]}", value))
                {
                    // Reflection yields "set_UserGroup", trimmed to "UserGroup"; with GetType()
                    // the message names the runtime class, e.g. "Setting UserClassItem.UserGroup
                    // to 9" for the override.
                    string name = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
                        name = name.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-8.", this.GetType().Name, name, value.ToString()));
                    // When IgnoreLoadException is true the error is only logged and execution
                    // falls through, so the invalid value is still stored.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-8.", this.GetType().Name, name, value.ToString()));
                    }
		
                }
                if (!LoadingFromPIF)
                {
                    ChangedUserGroup = true;
                }
                m_UserGroup = value;
            }
        }


        /// <summary>
        /// Array of nibbles to represent Area Levels: 
        /// </summary>
        [Description("Array of nibbles to represent Area Levels: ")]
        public int[] AreaLevels
        {
            get { return m_AreaLevels; }
            set
            {
                // i counts positions so the message can name the offending element, e.g.
                // AreaLevels[3] for the fourth value.
                int i = 0;
                PIFValidator validate = new PIFValidator();
                // Each element must fall in 0-15, one nibble; a null array throws
                // NullReferenceException here before any check.
                foreach (int item in value)
                {
                    if (!validate.Validate(@"Rg{[0-15]}", item))
                    {
                        string name = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
                            name = name.Substring(4);
                        m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", this.GetType().Name, name, i, item.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", this.GetType().Name, name, i, item.ToString()));
                        }
		
                    }
                    i++;
                }
                if (!LoadingFromPIF)
                {
                    ChangedAreaLevels = true;
                }
                // Keeps the caller's array reference, so later changes made to that array skip
                // validation and the change flag.
                m_AreaLevels = value;
            }
        }

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            switch (propertyName.ToLower())
            {
                case "passcode":
                    value = converter.ToString(Passcode);
                    break;
                case "usergroup":
                    value = converter.ToString(UserGroup);
                    break;
                case "arealevels":
                    // propertyIndex must be within the stored array's length; unknown names return
                    // an empty string.
                    value = converter.ToString(AreaLevels[propertyIndex]);
                    break;
                default:
                    break;
            }
            return value;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            switch (propertyName.ToLower())
            {
                case "passcode":
                    Passcode = (string)converter.FromString(value, Passcode);
                    break;
                case "usergroup":
                    UserGroup = (byte)converter.FromString(value, UserGroup);
                    break;
                case "arealevels":
                    // Element writes skip the AreaLevels setter, so no 0-15 check runs and
                    // ChangedAreaLevels is not set; Passcode and UserGroup go through their
                    // setters.
                    AreaLevels[propertyIndex] = (int)converter.FromString(value, AreaLevels[propertyIndex]);
                    break;
                default:
                    break;
            }
        }

        public override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // Only the area array reference is cleared here.
                m_AreaLevels = null;
            }
            base.Dispose(disposing);
        }

    }
}
