/*
 * Holds one boolean holiday value plus a flag recording whether it was edited outside a load.
 * XPathGetter and XPathSetter match a lowercased property name to that property and convert
 * through converter, ignoring propertyIndex.
 */
using System;
using System.ComponentModel;
using BasePanel;

namespace GV3Step2Panel.Items
{
    public class HolidayItem : BaseSubItem
    {
        private bool m_Holidays;
        public bool ChangedHolidays { get; set; }

        BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        public HolidayItem()
        {
            ChangedHolidays = false;
        }

        [Description("Array of 183 Bytes. Each nibble in byte represent a calendar day.: ")]
        public bool Holidays
        {
            get { return m_Holidays; }
            set
            {
                // Writes made while LoadingFromPIF is true leave ChangedHolidays alone, so only
                // later edits mark the item as changed.
                if (!LoadingFromPIF)
                {
                    ChangedHolidays = true;
                }
                m_Holidays = value;
            }
        }

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;

            propertyName = propertyName.ToLower();

            // An unrecognised name matches no case, so the getter returns an empty string and the
            // setter changes nothing.
            switch (propertyName)
            {
                case "holidays":
                    value = converter.ToString(Holidays);
                    break;
            }
            return value;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "holidays":
                    Holidays = (bool)converter.FromString(value, Holidays);
                    break; 
                default:
                    break; 
            }
        }
    }
}
