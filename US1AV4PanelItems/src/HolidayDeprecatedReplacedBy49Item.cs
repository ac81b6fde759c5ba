/*
 * Carries no settings of its own: every XPathGetter call yields an empty string and every
 * XPathSetter call leaves the object unchanged.
 */
using BasePanel.Log;

namespace US1AV4Panel.Items
{
	public class HolidayDeprecatedReplacedBy49Item : BasePanel.BaseSubItem
	{
		private RPSLog m_RPSLog = RPSLog.LogSingleton;
		
		public HolidayDeprecatedReplacedBy49Item():base() {}

		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string retVal = string.Empty;
			
			return retVal;
		}

		public virtual 	void XPathSetter(string propertyName, int propertyIndex, string value)
		{
		}

	}//class

}//namespace
