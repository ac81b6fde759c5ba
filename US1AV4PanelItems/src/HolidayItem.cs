/*
 * Stores 368 holiday flag bytes and reads or writes one element per call through XPathGetter and
 * XPathSetter, matching the name "holidays" case-insensitively.
 */
using System;
using BasePanel.Log;

namespace US1AV4Panel.Items
{
	public class HolidayItem : BasePanel.BaseSubItem
	{
		private RPSLog m_RPSLog = RPSLog.LogSingleton;
		
		public HolidayItem():base() 
		{
			// The array is assigned through the setter, so ChangedHolidays ends up true unless
			// LoadingFromPIF is already set at this point.
			ChangedHolidays = false;
			Holidays = new byte[368];
		}

		byte[] m_Holidays;

		[System.ComponentModel.Description("Array of Holiday Flags: ")]
		public byte[] Holidays
		{
			get
			{
				return m_Holidays;
			}
			set
			{
				//track changes only if the user configured it, rather than reading from the device
				if (!LoadingFromPIF)
					ChangedHolidays = true;
				
				m_Holidays = value;
			}
		}

		public bool ChangedHolidays { get; set; }


		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string retVal = string.Empty;
			
			//lower case compare
			propertyName = propertyName.ToLower();

			
			switch(propertyName)
			{
				case "holidays"	:	retVal = converter.ToString(Holidays[propertyIndex]);
									break;
			}
			
			return retVal;
		}

		public virtual 	void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			
			switch(propertyName)
			{
				// Writes the element in place through the getter, so the Holidays setter never
				// runs and ChangedHolidays is not raised; an index outside 0-367 throws
				// IndexOutOfRangeException.
				case "holidays"	:	Holidays[propertyIndex] = (byte)converter.FromString(value, Holidays[propertyIndex]);
									break;
			} 
		}
		
	}//class

}//namespace
