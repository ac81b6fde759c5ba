using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel.DataAnnotations;


namespace US1BPanel.Items
{
    /// <summary>
    /// This class defines the behavior of the Point Extended item.  This item is used
    /// to provide actual point numbers when a user is defining a point number greater
    /// than 255.  This item extends the BaseSubItem class.
    /// </summary>
    public class PointExtendedItem : BaseSubItem
    {
        private int m_ActualPointNumber;
        public bool ChangedActualPointNumber { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Constructor. Sets default values, calls base constructor.
        /// </summary>
        public PointExtendedItem() 
        {
            ChangedActualPointNumber = false;
        }

        /// <summary>
        /// The database combines two items for the actual point number.  The point number
        /// range has been restricted to fit within one byte,and the actual point number has been
        /// used to provide the upper byte number in order to provide expanded point range.
        /// </summary>
        [System.ComponentModel.Description("Actual Point Number: ")]
        public int ActualPointNumber
        {
            get
            {
                return m_ActualPointNumber;
            }
            set
            {
                // The validator is given the inclusive range 1 to 999; zero, negative values and
                // anything above 999 fail.
                if (new PIFValidator().Validate("Rg{[1-999]}", value) == false)
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // The rejected value is included in the log entry, for example "Setting
                    // PointExtendedItem.ActualPointNumber to 1000".
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range between 1-999", this.GetType().Name, methodName, value.ToString()));
                    // With load exceptions ignored, an out-of-range number is only logged and is
                    // still stored, so the field can hold values outside 1 to 999.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range between 1-999", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                // Assignments made while loading from the PIF leave the change flag untouched; it
                // is only ever set to true here, never cleared.
                if (!LoadingFromPIF)
                {
                    ChangedActualPointNumber = true;
                }
                // The value is stored after validation and flagging, so a thrown exception leaves
                // both the field and the flag unchanged.
                m_ActualPointNumber = value;
            }
        }

        /* Mode Function Getter */
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string logString = String.Empty;
            propertyName = propertyName.ToLower();
            // Matching is case-insensitive; an unknown property name yields an empty string rather
            // than an error.
            if (propertyName == "actualpointnumber")
            {
                logString = converter.ToString(this.ActualPointNumber);
            }
            return logString;
        }

        /* Mode Function Setter */
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            if (propertyName == "actualpointnumber")
            {
                // The converted text goes through the property setter, so the range check and
                // change tracking apply here as well.
                this.ActualPointNumber = (int)converter.FromString(value, this.ActualPointNumber);
            }
        }
    }
}
