using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;

namespace GV3Step1Panel.Items
{
    /// <summary>
    /// Holds the holiday setting and tracks whether it was changed outside of loading.
    /// </summary>
    public class HolidayItem : BaseSubItem
    {
        public bool ChangedHolidays { get; set; }
        private bool m_Holidays = false;
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        public HolidayItem()
        {
            // A new item starts as unchanged. Only the Holidays setter can set this flag to true.
            ChangedHolidays = false;
        }

        /// <summary>Arrray of 183 Bytes. Each nibble in byte represent a calendar day.</summary>
        [Description("Array of 183 Bytes. Each nibble in byte represent a calendar day.: ")]
        public bool Holidays
        {
            get { return m_Holidays; }
            set
            {
                // Values assigned while LoadingFromPIF is set do not mark the item as changed.
                // Later assignments do, and the flag is never reset here.
                if (!LoadingFromPIF) ChangedHolidays = true;
                m_Holidays = value;
            }
        }

        /// <summary>Method to retrieve value by XPath from Item.</summary>
        /// <param name="propertyName">Xpath of item to return</param>
        /// <param name="propertyIndex">index to instance of this Item</param>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string ret = string.Empty;
            propertyName = propertyName.ToLower();
            // The name is lowercased again here because this method is public and can be called
            // without going through GetItemPIFProperty. An unknown name returns an empty string.
            switch (propertyName)
            {
                case ("holidays"):
                    ret = converter.ToString(Holidays);
                    break;
            }
            return ret;
        }

        /// <summary>Method to assign value by XPath.</summary>
        /// <param name="propertyName">Xpath of item to set</param>
        /// <param name="propertyIndex">index to instance of this Item</param>
        /// <param name="value">value to set</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            // An unknown property name leaves the value unchanged. The current Holidays value is
            // passed to the converter along with the string, and any failure to convert is left to
            // the converter.
            switch (propertyName)
            {
                case ("holidays"):
                    Holidays = (bool)converter.FromString(value, Holidays);
                    break;
            }
        }
    }
}
