using System;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GV3Step1Panel.Items
{
    ///<summary>
    ///	18.2  User Names 
    ///</summary>
    public class UserNamesItem : BaseSubItem
    {
        /// <summary>
        /// RPS logger singleton
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor that intializes properties
        /// </summary>
        public UserNamesItem()
        {
            //Changed values
            ChangedUserText = false;
        }

        /// <summary>
        ///User Text English: 
        /// </summary>		
        [Description("User Text English: ")]
        public string UserText
        {
            get
            {
                return m_UserText;
            }
            set
            {
                // Values loaded from a PIF file are not counted as user edits, so only assignments
                // made outside loading set ChangedUserText.
                if (!LoadingFromPIF) ChangedUserText = true;
                m_UserText = value;
            }
        }
        private string m_UserText;

        /// <summary>
        /// Keeps track of whether the property has changed or not.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ChangedUserText { get; set; }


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
                case "usertext":
                    // UserText is never set in the constructor, so until a value is assigned the
                    // converter is given null.
                    strResult = converter.ToString(UserText);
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
                case "usertext":
                    // The current text is passed with the new string, and that is the only value
                    // the converter receives besides the input.
                    UserText = (string)converter.FromString(value, UserText);
                    break;
            }

        }

    }
}
