using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel.DataAnnotations;


namespace US1BPanel.Items
{
    /// <summary>
    /// This class defines the behavior of the Point Description item.  This item is used
    /// for all point pads including AI, AO, DI, DO, and Accumulator.  This item extends the
    /// BaseSubItem class.
    /// </summary>
    public class PointDescItem : BaseSubItem
    {
        private string m_PointDesc;                 //Holds the point description value
        public bool ChangedPointDesc { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor. Sets default values, calls base constructor.
        /// </summary>
        public PointDescItem() 
        {
            ChangedPointDesc = false;
        }

        /// <summary>
        /// The point description is a 24 character description for the point.  The information
        /// is displayed to the user and can help provide logic and application information to
        /// the end user.
        /// </summary>
        public string PointDesc
        {
            get
            {
                return m_PointDesc;
            }
            set
            {
                string msg = value;
                // Only text longer than 24 characters is rejected; null, empty or whitespace-only
                // values skip the length check and are stored as given.
                if (!String.IsNullOrWhiteSpace(msg) && msg.Length > 24)
                {
                    // Inside a setter the reflected name is "set_PointDesc", so the prefix is
                    // stripped to report the property name in the log and exception.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, methodName));
                    // When load exceptions are ignored, the over-length value is logged and then
                    // still stored below.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, methodName));
                    }
                }
                // Values applied while loading from the PIF are not counted as user edits, so only
                // later assignments raise the change flag.
                if (!LoadingFromPIF)
                {
                    ChangedPointDesc = true;
                }
                m_PointDesc = value;
            }
        }

        /* Mode Function Getter */
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string logString = String.Empty;
            propertyName = propertyName.ToLower();
            // Property names are compared in lower case, so any casing of "PointDesc" matches;
            // other names return an empty string.
            if (propertyName == "pointdesc")
            {
                logString = converter.ToString(this.PointDesc);
            }


            return logString;
        }

        /* Mode Function Setter */
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            if (propertyName == "pointdesc")
            {
                // The current value is handed to the converter along with the new text.
                this.PointDesc = (String)converter.FromString(value, this.PointDesc);
            }
        }
    }
}
