/*
 * Holds an area description and a door description, each limited to 24 characters, and flags which
 * of them were changed outside of PIF loading. Both setters follow one pattern: over-length
 * non-blank text is logged, then rejected with a ValidationException unless IgnoreLoadException is
 * set, and only after that are the change flag and backing field updated. XPathGetter and
 * XPathSetter map lowercased property names onto these properties, converting through
 * PIFStringConverter, so text-based access passes the same validation.
 */
using System;
using BasePanel;

namespace GV4Step3Panel.Items
{
    public class DescriptionOnlyItem : BaseSubItem
    {

        #region Changed Property Tracking

        /// <summary>
        /// Logic for tracking whether a particular item has been changed
        /// </summary>
        public bool ChangedAreaDescription { get; set; }
        /// <summary>
        /// Both flags start false. A setter raises its flag only while LoadingFromPIF is false, so
        /// values read in during a PIF load are not reported as changes.
        /// </summary>
        public bool ChangedDoorDescription { get; set; }

        #endregion

        #region Private Member Variables

        private string m_AreaDescription;
        private string m_DoorDescription;

        /// <summary>
        /// Shared log instance that receives each length violation before any throw.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        #endregion

        #region Constructors

        public DescriptionOnlyItem()
        {
            //Initialize tracking variables
            ChangedAreaDescription = false;
            ChangedDoorDescription = false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// AreaDescription: Simple PIFDataType type
        /// </summary>
        public string AreaDescription
        {
            get { return m_AreaDescription; }
            set
            {
                System.String tmp = value;

                // A 24-character value passes and a 25-character one fails. Null or
                // whitespace-only input is never length-checked.
                if ((!string.IsNullOrWhiteSpace(tmp)) && (tmp.Length > 24))
                {
                    // The running method is "set_AreaDescription", so removing the four-character
                    // prefix leaves "AreaDescription" for the log and exception text.
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, propertyName));
                    // With IgnoreLoadException set, the violation is only logged and the
                    // over-length text is still flagged and stored.
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, propertyName));
                    }
                }
                // The flag is raised even when the new value equals the old one, because no
                // comparison is made.
                if (!this.LoadingFromPIF)
                {
                    ChangedAreaDescription = true;
                }
                m_AreaDescription = value;
            }
        }

        /// <summary>
        /// DoorDescription: Simple PIFDataType type
        /// </summary>
        public string DoorDescription
        {
            get { return m_DoorDescription; }
            set
            {
                System.String tmp = value;

                // Same rule as AreaDescription. A throw here leaves both the field and
                // ChangedDoorDescription untouched, since they are assigned afterwards.
                if ((!string.IsNullOrWhiteSpace(tmp)) && (tmp.Length > 24))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, propertyName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, propertyName));
                    }
                }
                if (!this.LoadingFromPIF)
                {
                    ChangedDoorDescription = true;
                }
                m_DoorDescription = value;
            }
        }

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = String.Empty;
            // Names match case-insensitively, and anything other than the two description names
            // returns an empty string.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "areadescription":
                    retVal = BasePanel.PIF.PIFStringConverter.ToString(AreaDescription);
                    break;
                case "doordescription":
                    retVal = BasePanel.PIF.PIFStringConverter.ToString(DoorDescription);
                    break;
            }
            return retVal;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "areadescription":
                    // Writing through the property applies the 24-character check, so an over-long
                    // value from text can throw here unless IgnoreLoadException is set.
                    AreaDescription = (string)BasePanel.PIF.PIFStringConverter.FromString(value, AreaDescription);
                    break;
                case "doordescription":
                    DoorDescription = (string)BasePanel.PIF.PIFStringConverter.FromString(value, DoorDescription);
                    break;
            }
        }

        #endregion
    }
}
