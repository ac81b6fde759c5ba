/*
 * Holds the one enclosure tamper setting of a Popex item and its change flag. The setter raises
 * the flag only while the inherited LoadingFromPIF flag is false, so loaded values stay unmarked.
 * XPathGetter and XPathSetter read and write that setting by a case-insensitive name through the
 * inherited converter.
 */
using BasePanel;
using BasePanel.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
namespace US1AV4Panel.Items
{
    public class PopexItem : BaseSubItem
    {
        #region Properties
        
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        
        /// <summary>
        /// Starts false; written only by the property setter.
        /// </summary>
        bool m_PopexEnclosureTamperEnable;
        
        public bool ChangedPopexEnclosureTamperEnable { get; set; }
        #endregion
        public PopexItem()
        {
            ChangedPopexEnclosureTamperEnable = false;
        }
        
        #region PIF Properties

        [System.ComponentModel.Description("Popex enclosure tamper enable: ")]
        public bool PopexEnclosureTamperEnable
        {
            get
            {
                return m_PopexEnclosureTamperEnable;
            }
            // No validation; the value is always stored, and marked changed only outside a PIF
            // load.
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedPopexEnclosureTamperEnable = true;
                }
                m_PopexEnclosureTamperEnable = value;
            }
        }
        
        #endregion
        
        /// <summary>
        /// Returns an empty string for any name other than popexenclosuretamperenable.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "popexenclosuretamperenable":
                    {
                        retVal = converter.ToString(PopexEnclosureTamperEnable);
                        break;
                    }
            }
            return retVal;
        }
        
        /// <summary>
        /// Assigns through the property so the change flag is raised; other names do nothing.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "popexenclosuretamperenable":
                    {
                        PopexEnclosureTamperEnable = (bool)converter.FromString(value, PopexEnclosureTamperEnable);
                        break;
                    }
            }
        }
    }
}
