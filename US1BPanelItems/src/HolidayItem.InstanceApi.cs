using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1BPanel.Items
{
    /// <summary>
    /// Holds the single holiday flag and records whether the user, rather than a file load, changed
    /// it since construction.
    /// </summary>
    public class HolidayItem : BaseSubItem
    {
        //Flag to check if data has been changed
        public bool ChangedHolidays { get; set; }

        //Instance to store the local values
        private bool m_Holidays;

        //RPS Log Utility
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public HolidayItem()
        {
            ChangedHolidays = false;
        }

        /// <summary>
        /// The description speaks of a byte array, but the property holds only one bool and is
        /// saved and loaded as one.
        /// </summary>
        [Description(@"Array of 183 Bytes. Each nibble in byte represent a calendar day.: ")]
        public bool Holidays
        {
            get { return m_Holidays; }
            set
            {
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    // Setting the same value again still marks the item changed; no comparison
                    // with the old value is made.
                    ChangedHolidays = true;
                }
                m_Holidays = value;
            }
        }

        /// <summary>
        /// Name matching ignores case; an unknown name yields an empty string, and the index is
        /// unused.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            var getValue = string.Empty;
            propertyName = propertyName.ToLower();

            //Case for every property that is to be saved
            if (propertyName == @"holidays")
            {
                getValue = converter.ToString(Holidays);
            }
            return getValue;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            //Case for every property that is to be loaded.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case @"holidays":
                    // The current value is passed to the converter alongside the text; an unknown
                    // name is ignored without error.
                    Holidays = (bool)converter.FromString(value, Holidays);
                    break;
            }
        }
    }
}
