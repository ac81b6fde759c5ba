using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
using BasePanel.PIF;

/*
Holidays.       Type: Byte with LSB = day 1, parameter of 2 is read or write Holiday array data;
                    data contains a byte for each holiday day either indicating a regular holiday 01 or extended holiday 41. 
                    The Holiday day number will be the Holiday array index + the set year day which is 368 days long. 
                    So, if the set year is 2016, then this array sequence is 368 daysand contains leap years of 366 days.
                    368 holiday items take up 40PIF instances
*/
namespace US1APanel.Items
{
    //------------------------------------------------------------------------------------
    public class HolidayItem : BaseSubItem
    {
        private byte[] m_Holidays;
        //--------------------------
        //  PanelProperty    Holidays
        //--------------------------
        public bool ChangedHolidays { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        //----------------
        //  Constructor
        //----------------
        public HolidayItem()
        {
            ChangedHolidays = false;
            // 368 entries, one byte per day of the span. This length fixes the valid index range
            // 0-367 for the by-name getter and setter.
            Holidays = new byte[368];
        }
        //---------------------
        //  PanelProperty List
        //---------------------
        #region PanelProperty List

        //--------------------------
        //  PanelProperty    Holidays
        //--------------------------
        [Description("Array of Holiday Flags: ")]
        public byte[] Holidays
        {
            get
            {
                return this.m_Holidays;
            }
            set
            {
                // Loads from a programming file leave the flag alone, so only edits made after
                // loading count as changes.
                if (!LoadingFromPIF) { ChangedHolidays = true; }
                // The array is stored as given and not copied, so the caller's array becomes the
                // item's storage. Its length is not checked either.
                this.m_Holidays = value;
            }
        }
        #endregion //PanelProperty List

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retStr = string.Empty;
            // Names are matched without regard to case. A null name throws here before the switch.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "holidays":
                    // An index outside 0-367 throws IndexOutOfRangeException. An unknown name
                    // returns an empty string.
                    retStr = PIFStringConverter.ToString(this.Holidays[propertyIndex]);
                    break;
                default:
                    break;
            }
            return retStr;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "holidays":
                    // Writing one element in place does not go through the Holidays setter, so
                    // this path never sets ChangedHolidays.
                    this.Holidays[propertyIndex] = (Byte)PIFStringConverter.FromString(value, this.Holidays[propertyIndex]);
                    break;
                default:
                    break;
            }
        }
    }
}
