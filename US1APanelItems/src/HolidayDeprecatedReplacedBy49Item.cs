/*
 * An item with no properties of its own. For any property name or index, XPathGetter gives back an
 * empty string, and XPathSetter accepts its arguments without storing anything. The only state is
 * the log reference taken from RPSLog.LogSingleton at construction.
 */
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
using BasePanel.PIF;

namespace US1APanel.Items
{
    //------------------------------------------------------------------------------------
    public class HolidayDeprecatedReplacedBy49Item : BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        //----------------
        //  Constructor
        //----------------
        public HolidayDeprecatedReplacedBy49Item()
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
