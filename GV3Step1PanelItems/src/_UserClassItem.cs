using System;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace GV3Step1Panel.Items
{
    ///<summary>
    ///	User Class: 
    ///</summary>
    public class _UserClassItem : BaseSubItem
    {
        /// <summary>
        /// RPS logger singleton
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor that intializes properties
        /// </summary>
        public _UserClassItem()
        {
            //Changed values
            ChangedPasscode = false;
            // All three flags start false, so the AreaLevels assignment below is the only thing
            // that can set one of them here.
            ChangedUserGroup = false;
            ChangedAreaLevels = false;

            //Initialize array items
            AreaLevels = new int[8];
        }

        ///<summary>
        ///	Languages. 
        ///</summary>
        public enum LanguageEnum : byte
        {
            [Description("English")]
            English = 0,

            [Description("SecondLanguage")]
            SecondLanguage = 1,
        }

        /// <summary>
        ///Passcode: 
        /// </summary>		
        [Description("Passcode: ")]
        public string Passcode
        {
            get
            {
                return m_Passcode;
            }
            set
            {
                if (!LoadingFromPIF) ChangedPasscode = true;
                m_Passcode = value;
            }
        }
        private string m_Passcode;

        /// <summary>
        ///User Group 0  blank: 
        /// </summary>		
        [Description("User Group 0  blank: ")]
        public byte UserGroup
        {
            get
            {
                return m_UserGroup;
            }
            set
            {
                // The value is checked against the range 0-8 before it is stored or marked as
                // changed.
                PIFValidator validator = new PIFValidator();

                if (!validator.Validate("Rg{[0-8]}",value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    //drop "set_" from the method name
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-8.", this.GetType().Name, methodName, value.ToString()));
                    // When IgnoreLoadException is set, the out-of-range value is only logged and
                    // is still stored below.
                    if (!IgnoreLoadException)
                      throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-8.", this.GetType().Name, methodName, value.ToString()));
                }

                // Values loaded from a PIF file are not counted as user edits, so only assignments
                // made outside loading set ChangedUserGroup.
                if (!LoadingFromPIF) ChangedUserGroup = true;
                m_UserGroup = value;
            }
        }
        private byte m_UserGroup;

        /// <summary>
        ///Array of nibbles to represent Area Levels: 
        /// </summary>		
        [Description("Array of nibbles to represent Area Levels: ")]
        public int[] AreaLevels
        {
            get
            {
                return m_AreaLevels;
            }
            set
            {
                int index = 0;
                PIFValidator validator = new PIFValidator();
                // Each element must be 0-15, so that it fits in one nibble, and a null array
                // throws NullReferenceException here before any check runs.
                foreach (int item in value)
                {
                    if (!validator.Validate("Rg{[0-15]}", item))
                    {
                        string methodName = MethodBase.GetCurrentMethod().Name;
                        //drop "set_" from the method name
                        if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                            methodName = methodName.Substring(4);

                        m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", this.GetType().Name, methodName, index.ToString(), item.ToString()));
                        // When IgnoreLoadException is set, each bad element is logged with its
                        // index and the whole array is still stored.
                        if (!IgnoreLoadException)
                          throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", this.GetType().Name, methodName, index.ToString(), item.ToString()));
                    }

                    index++;
                }

                if (!LoadingFromPIF) ChangedAreaLevels = true;
                // The caller's array is stored as given, so later changes made through that
                // reference skip validation.
                m_AreaLevels = value;
            }
        }
        private int[] m_AreaLevels;


        /// <summary>
        /// Keeps track of whether the property has changed or not.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ChangedPasscode { get; set; }

        /// <summary>
        /// Keeps track of whether the property has changed or not.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ChangedUserGroup { get; set; }

        /// <summary>
        /// Keeps track of whether the property has changed or not.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ChangedAreaLevels { get; set; }

        /// <summary>
        /// Used to retrieve the value of the XPath field represented by this object.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyIndex"></param>
        /// <returns></returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string strResult = string.Empty;

            // setting lower (should be camel case to do a case insensitive compare)
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "passcode":
                    strResult = converter.ToString(Passcode);
                    break;

                case "usergroup":
                    strResult = converter.ToString(UserGroup);
                    break;

                case "arealevels":
                    strResult = converter.ToString(AreaLevels[propertyIndex]);
                    break;
            }

            return strResult;
        }

        /// <summary>
        /// Used to set the value of the XPath field represented by this object.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyIndex"></param>
        /// <param name="value"></param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
					  // setting lower (should be camel case to do a case insensitive compare)
            propertyName = propertyName.ToLower(); 
            switch ( propertyName )
            {
                case "passcode":
                    Passcode = (string)converter.FromString(value, Passcode);
                    break;

                case "usergroup":
                    // The UserGroup setter repeats the 0-8 check on the converted value.
                    UserGroup = (byte)converter.FromString(value, UserGroup);
                    break;

                case "arealevels":
                    // This writes one element in place and so skips the 0-15 check and does not
                    // set the changed flag.
                    AreaLevels[propertyIndex] = (int)converter.FromString(value, AreaLevels[propertyIndex]);
                    break;
            }

        }

        #region "Destructor"

        /// <summary>
        /// Dispose method for this object
        /// </summary>
        /// <param name="disposing">returns the current state of the object</param>
        public override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                //Dispose of fields
                m_AreaLevels = null;
            }
            base.Dispose(disposing); // Call base class version 
        }

        #endregion

    }
}
