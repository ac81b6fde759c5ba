/*
 * An item with no properties of its own. XPathGetter returns an empty string for every name and
 * index, and XPathSetter takes a name, index and value but changes nothing. The log field is
 * filled from RPSLog.LogSingleton when an instance is created.
 */
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
using BasePanel.PIF;

namespace US1APanel.Items
{
    //------------------------------------------------------------------------------------
    public class FutureItem : BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        //----------------
        //  Constructor
        //----------------
        public FutureItem()
        {
        }
        //---------------
        //  return    PropertyValueAsString   
        //---------------
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retStr = string.Empty;
            return retStr;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
        }

    }
}
