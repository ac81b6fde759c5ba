/*
 * A sub-item with no data: XPathGetter returns an empty string for any name and index, and
 * XPathSetter ignores its input.
 */
using BasePanel.Log;

namespace US1AV4Panel.Items
{
	public class FutureItem : BasePanel.BaseSubItem
	{
		private RPSLog m_RPSLog = RPSLog.LogSingleton;
		
		public FutureItem():base() {}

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
