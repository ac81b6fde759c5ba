/*
 * Holds one boolean, the Popex enclosure tamper enable setting, as a panel sub-item with a changed
 * flag. The property setter and XPathSetter both raise that flag when a write happens outside a
 * PIF load, and XPathGetter reads the value back as text through the inherited converter.
 */
using BasePanel;
using BasePanel.Log;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace US1BV3Panel.Items
{
    public class PopexItem : BaseSubItem
    {

        private bool m_PopexEnclosureTamperEnable;

        #region ChangedProperties
        public bool ChangedPopexEnclosureTamperEnable { get; set; }
        #endregion

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor
        /// </summary>
        public PopexItem()
        {
            ChangedPopexEnclosureTamperEnable = false;
        }

        [DescriptionAttribute("Popex enclosure tamper enable: ")]
        public bool PopexEnclosureTamperEnable
        {
            get { return m_PopexEnclosureTamperEnable; }
            set
            {
                // Raised on any assignment outside a PIF load, even when the value stays the same.
                if (!LoadingFromPIF)
                {
                    ChangedPopexEnclosureTamperEnable = true;
                }
                m_PopexEnclosureTamperEnable = value;
            }
        }
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string valStr = String.Empty;
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "popexenclosuretamperenable":
                    valStr = this.converter.ToString(PopexEnclosureTamperEnable);
                    break;
            }

            return valStr;
        }
        /// <summary>
        /// The name is matched without regard to case; any other name leaves the item unchanged.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "popexenclosuretamperenable":
                    this.PopexEnclosureTamperEnable = (bool)this.converter.FromString(value, this.PopexEnclosureTamperEnable);
                    break;
            }
        }
    }
}
