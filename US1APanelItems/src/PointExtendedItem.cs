using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using BasePanel.Utils;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1APanel.Items
{
    /// <summary>
    /// Point value that holds the actual point number.
    /// </summary>
    public class PointExtendedItem : BaseSubItem
    {
        /// <summary>
        /// The actual point number.
        /// </summary>
        private int m_ActualPointNumber;

        /// <summary>
        /// Truthy to indicate that the [ActualPoint Number] property value has changed.
        /// </summary>
        public bool ChangedActualPointNumber { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public PointExtendedItem()
        {
            ChangedActualPointNumber = false;
        }

        /// <summary>
        /// Point Specification
        /// </summary>
        [Description("Actual Point Number: ")]
        public int ActualPointNumber
        {
            get => m_ActualPointNumber;
            set
            {
                // Validation runs before the change flag and the field are touched, so a thrown
                // exception leaves both as they were.
                if (!PIFValidator.Validate("Rg{[1-999]}", value))
                {
                    // Inside this setter the method name is "set_ActualPointNumber"; dropping the
                    // four-character prefix gives "ActualPointNumber" for the message.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info($"Range exception. Setting {GetType().Name}.{propertyName} to {value}: " + $"Valid range from 1-999.");

                    // When IgnoreLoadException is set, the out-of-range value is only logged and
                    // is still stored below.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException($"Range exception. Setting {GetType().Name}.{propertyName} to {value}: " +
                                  $"Valid range from 1-999.");
                    }
                }

                // Values assigned while loading from PIF do not count as user changes.
                if (!LoadingFromPIF)
                    ChangedActualPointNumber = true;

                m_ActualPointNumber = value;
            }
        }

        /// <summary>
        /// Accesses a single property of this item based on the property name and index using an XPath expression.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="propertyIndex">The property index.</param>
        /// <returns>
        /// The property value.
        /// </returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // An unrecognised property name yields an empty string.
            string result = string.Empty;
            // Names match case-insensitively; propertyName must not be null.
            propertyName = propertyName.ToLower();
            if (propertyName == "actualpointnumber")
                result = PIFStringConverter.ToString(ActualPointNumber);

            return result;
        }

        /// <summary>
        /// Accesses a single property of this item based on the property name and index using an XPath expression.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="propertyIndex">The property index.</param>
        /// <param name="value">The new property value.</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            // Assigning through the property applies the 1-999 range check, so this call can throw
            // ValidationException.
            if (propertyName == "actualpointnumber")
                ActualPointNumber = (int)PIFStringConverter.FromString(value, ActualPointNumber);
        }
    }
}
