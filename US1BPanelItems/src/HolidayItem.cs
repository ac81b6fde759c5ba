/*
 * Holds a single boolean setting for a panel sub-item and records whether it was edited. The
 * setter raises ChangedHolidays only outside a PIF load. The two XPath methods map a
 * case-insensitive property name to and from its string form through PIFStringConverter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using BasePanel.Log;

namespace US1BPanel.Items
{
    public class HolidayItem : BasePanel.BaseSubItem {
        #region Fields
        private bool m_Holidays;
        #endregion
        #region Change Tracking Properties
        /// <summary>
        /// Starts false and is set to true by the Holidays setter whenever LoadingFromPIF is false;
        /// its public setter lets callers clear it again.
        /// </summary>
        public bool ChangedHolidays { get; set; }
        #endregion
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        #region Constructors
        public HolidayItem() {
            ChangedHolidays = false;
        }

        #endregion
        #region Properties
        [Description("Array of 183 Bytes. Each nibble in byte represent a calendar day.: ")]
        public bool Holidays {
            get { return m_Holidays;}

            set {
                if(!LoadingFromPIF) { ChangedHolidays = true; }
                m_Holidays = value;
            }
        }
        #endregion

        #region Methods
        public virtual string XPathGetter(string propertyName, int propertyIndex) {
            string rtn = String.Empty;
            // Lowercasing makes the match case-insensitive; a name that matches no case leaves rtn
            // as String.Empty.
            propertyName = propertyName.ToLower();
            switch (propertyName) {
                case "holidays":
                    rtn = PIFStringConverter.ToString(Holidays);
                    break;
            }
            return rtn;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value) {
            propertyName = propertyName.ToLower();
            switch (propertyName) {
                case "holidays":
                    // Assigning through the property rather than the field keeps the
                    // change-tracking rule in force for values set by name.
                    Holidays = (bool)PIFStringConverter.FromString(value, Holidays);
                    break;
            }
        }
        #endregion

    }
}
