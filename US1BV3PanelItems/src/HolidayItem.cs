using System;
using System.ServiceModel;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// Holds the holiday calendar as one flag byte per slot. The constructor allocates 368 slots,
    /// and slots are read or written by index through the name "holidays".
    /// </summary>
    public class HolidayItem : BaseSubItem
    {
        private Byte[] m_Holidays;
        public bool ChangedHolidays { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public HolidayItem()
            : base()
        {
            this.ChangedHolidays = false;
            // Assigning through the property sets ChangedHolidays when LoadingFromPIF is false.
            // The line above clears the flag, so whether it stays cleared depends on that base
            // state at construction time.
            Holidays = new byte [368];
            
        }

        /// <summary>
        /// Byte array of holiday flags
        /// </summary>
        [System.ComponentModel.Description("Array of Holiday Flags: ")]
        public Byte[] Holidays
        {
            get { return m_Holidays; }
            // Only replacing the whole array marks the calendar as changed. Writing a single
            // element through Holidays[i] never reaches this setter.
            set {                 
                if (!LoadingFromPIF)
                {
                    this.ChangedHolidays = true;
                }
                m_Holidays = value; 
            }
        }
        
        /// <summary>
        /// Get the value of the property.
        /// An unknown property returns an empty string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            //By default, set to empty string
            string returnValue = string.Empty;
            // A null propertyName throws NullReferenceException here.
            propertyName = propertyName.ToLower();

            //Get the property value
            switch (propertyName)
            {
                case "holidays":
                    // propertyIndex must be in 0..Holidays.Length-1; with the constructor's array
                    // that is 0..367. Any other index throws IndexOutOfRangeException.
                    returnValue = converter.ToString(Holidays[propertyIndex]);
                    break;
            }
  
            //return the value
            return returnValue;
        }

        
        /// <summary>
        /// Set the value of the property.
        /// An unknown property is ignored.
        /// IN: propertyName name of the property to set.
        /// IN: propertyIndex index of the property.  Non-repeating should be 0.
        /// IN: value string value of property being written
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            //Convert the property name to lowercase (for string comparison)
            propertyName = propertyName.ToLower();

            //Set the property value
            switch (propertyName)
            {
                case "holidays":
                    // This writes an element of the existing array, so ChangedHolidays is not set
                    // by writes by name. The current byte is passed in alongside the text, and the
                    // result must unbox to byte or the cast throws.
                    Holidays[propertyIndex] = (byte)converter.FromString(value, Holidays[propertyIndex]);
                    break;
            }
        }

        /// <summary>
        /// After disposal Holidays is null, so a later read or write by name throws
        /// NullReferenceException.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                m_Holidays = null;
                // This goes through the property setter, so it also sets ChangedHolidays unless
                // LoadingFromPIF is true.
                Holidays = null;
            }
            base.Dispose(disposing);
        }


    }
}
