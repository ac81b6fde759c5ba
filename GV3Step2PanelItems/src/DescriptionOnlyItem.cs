/*
 * Holds the area and door description texts for one item, and both setters apply the same rule. A
 * value that is not blank and is longer than 24 characters is logged, and it is rejected with a
 * ValidationException unless IgnoreLoadException is set on the base item. Each setter also sets
 * its Changed flag when LoadingFromPIF is false, so values read in from the panel file do not
 * count as edits. XPathGetter and XPathSetter match names without regard to case and map them onto
 * the two properties.
 */
using BasePanel;
using BasePanel.Log;
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace GV3Step2Panel.Items
{
    public class DescriptionOnlyItem : BaseSubItem
    {
        /// <summary>
        /// Set to true by every AreaDescription assignment made while LoadingFromPIF is false, even
        /// when the new text equals the old one. Nothing here resets it.
        /// </summary>
        public bool ChangedAreaDescription { get; set; }
        public bool ChangedDoorDescription { get; set; }

        //--Log
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        public DescriptionOnlyItem()
        {
            ChangedAreaDescription = false;
            ChangedDoorDescription = false;
        }

        #region Properties

        string m_AreaDescription;
        public string AreaDescription
        {
            get
            {
                return m_AreaDescription;
            }
            set
            {
                //--Check the null/empty and length over exception
                var temp_CheckString = value;
                // Null, empty and whitespace-only values skip the length check and are stored as
                // given, so a string of 30 spaces is accepted.
                if (!String.IsNullOrWhiteSpace(temp_CheckString))
                {
                    if (temp_CheckString.Length > 24)
                    {
                        // Inside the setter the reflected method name is "set_AreaDescription".
                        // Removing the four-character prefix leaves the property name for the
                        // message.
                        var temp_PropName = MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(temp_PropName) && temp_PropName.StartsWith("set_"))
                            temp_PropName = temp_PropName.Substring(4);

                        m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, temp_PropName));
                        // When IgnoreLoadException is true the error is only logged and execution
                        // falls through, so the overlong text is still stored below.
                        if (!IgnoreLoadException)
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, temp_PropName));
                    }
                }


                if (!LoadingFromPIF)
                {
                    ChangedAreaDescription = true;
                }
                m_AreaDescription = value;
            }
        }

        string m_DoorDescription;
        public string DoorDescription
        {
            get
            {
                return m_DoorDescription;
            }
            set
            {
                //--Check the null/empty and length over exception
                var temp_CheckString = value;
                if (!String.IsNullOrWhiteSpace(temp_CheckString))
                {
                    if (temp_CheckString.Length > 24)
                    {
                        var temp_PropName = MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(temp_PropName) && temp_PropName.StartsWith("set_"))
                            temp_PropName = temp_PropName.Substring(4);

                        m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, temp_PropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, temp_PropName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedDoorDescription = true;
                }
                m_DoorDescription = value;
            }
        }
        #endregion

        #region XPathGetter/Setter

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;

            // Lowering the name makes matching case-insensitive, so "AreaDescription" and
            // "AREADESCRIPTION" both hit the first case. An unmatched name returns the empty
            // string.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "areadescription": result = converter.ToString(AreaDescription); break;
                case "doordescription": result = converter.ToString(DoorDescription); break;
            }

            return result;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // Assigning through the property rather than the field applies the 24-character
                // check and the change flag. Unknown names are ignored.
                case "areadescription": AreaDescription = (string)converter.FromString(value, AreaDescription); break;
                case "doordescription": DoorDescription = (string)converter.FromString(value, DoorDescription); break;
            }
        }

        #endregion

    }
}
