using System.ServiceModel;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// Placeholder item with no settings. Reads by name always return an empty string and writes by
    /// name are always ignored, whatever the name or index.
    /// </summary>
    public class FutureItem : BaseSubItem
    {
        /// <summary>
        /// Shared log instance, kept so this item has the same logging field as the other items.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public FutureItem()
            : base()
        {
            
        }

        
        /// <summary>
        /// Get the value of the property.
        /// This item has no properties, so an empty string is returned.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            //By default, set to empty string
            string returnValue = string.Empty;
  
            //return the value
            return returnValue;
        }

        
        /// <summary>
        /// Set the value of the property.
        /// This item has no properties, so nothing is written.
        /// IN: propertyName name of the property to set.
        /// IN: propertyIndex index of the property.  Non-repeating should be 0.
        /// IN: value string value of property being written
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
        }
    }
}
