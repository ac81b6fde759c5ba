/*
 * Holds one option, ActualPointNumber, for a panel sub-item, and checks each assignment against a
 * range. A failing value is logged and, unless IgnoreLoadException is set, rejected with a
 * ValidationException; otherwise it is still stored. XPathGetter and XPathSetter map a property
 * name onto this option through the inherited converter, so string-based writes pass through the
 * same check.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel.DataAnnotations.Schema;
using RPSDatabase.BLL;
using System.ComponentModel.DataAnnotations;
namespace US1AV4Panel.Items {
    public class PointExtendedItem: BaseSubItem {
        //--options
        private int m_ActualPointNumber;

        //non-persisted option properties (bool true 0r false)
        public bool ChangedActualPointNumber { get; set; }

        //log
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        //public constructor with defaults
        public PointExtendedItem() {
            ChangedActualPointNumber = false;
        }

        //--options
        [Description("Actual Point Number: ")]
        public int ActualPointNumber {
            get { return m_ActualPointNumber; }
            set {
                PIFValidator pv = new PIFValidator();
                if (!pv.Validate("Rg{[1-999]}", value)) {
                    // Builds the property name for the message from the setter's name, so
                    // "set_ActualPointNumber" becomes "ActualPointNumber".
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) &&
                        methodName.StartsWith("set_")) {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-999.", GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-999.", GetType().Name, methodName, value.ToString()));
                    }
                }
                //--option
                if (!LoadingFromPIF) {
                    // Only assignments made outside PIF loading mark the option as changed; the
                    // flag starts false.
                    ChangedActualPointNumber = true;
                }
                m_ActualPointNumber = value;
            }
        }

        public virtual string XPathGetter(string propertyName, int propertyIndex) {
            string result = string.Empty;
            // Lowercasing makes the name match case-insensitive; any other name returns an empty
            // string.
            propertyName = propertyName.ToLower();
            if (propertyName == ("actualpointnumber")) {
                result = converter.ToString(ActualPointNumber);
            }
            return result;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value) {
            propertyName = propertyName.ToLower();
            if (propertyName == ("actualpointnumber")) {
                // Unknown names are ignored; the current value is passed to the converter along
                // with the string.
                ActualPointNumber = (int)converter.FromString(value, ActualPointNumber);
            }
        }
    }
}
