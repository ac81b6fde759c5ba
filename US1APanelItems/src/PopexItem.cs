/*
 * Holds a single enclosure tamper setting for a Popex item, with a Changed flag, and reads or
 * writes it by property name for the PIF. The setter has no check, so it never logs or throws; it
 * sets the flag only when the inherited LoadingFromPIF is false and then stores the value.
 * XPathGetter and XPathSetter lower-case the name, so matching ignores case, and both pass over
 * names they do not know.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using BasePanel.PIF;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.XPath;



namespace US1APanel.Items
{
    public class PopexItem : BasePanel.BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        private System.Boolean m_PopexEnclosureTamperEnable;

        /// <summary>
        /// Set by any assignment made outside a PIF load, even one of the same value; only the
        /// constructor sets it to false here.
        /// </summary>
        public bool ChangedPopexEnclosureTamperEnable
        {
            get;
            set;
        }
        

        
        

        public PopexItem()  : base()
        {

            ChangedPopexEnclosureTamperEnable = false;
        }

        [System.ComponentModel.Description("Popex enclosure tamper enable: ")]
        public System.Boolean PopexEnclosureTamperEnable
        {
            get
            {
                return m_PopexEnclosureTamperEnable;
            }
            // No validation, so assignment cannot fail.
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedPopexEnclosureTamperEnable = true;
                }

                m_PopexEnclosureTamperEnable = (value);
            }
        }

        #region IPIFConfigurable



        /// <summary>
		/// XPathGetter returns the value to write to the PIF at this
		/// propertyName and propertyIndex.
		/// </summary>
		public virtual System.String XPathGetter(System.String propertyName, int propertyIndex)
        {
            // Stays empty for any name other than the one property.
            System.String retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                
                case "popexenclosuretamperenable":
                    {                    
                        retVal = PIFStringConverter.ToString(this.PopexEnclosureTamperEnable);
                        break;
                    }
                						
                default:
                    {                    
                        break;
                    }
            }

            return retVal;
        }

        /// <summary>
		/// XPathSetter sets the value from the PIF into the BaseItem.
		/// </summary>
		public virtual void XPathSetter(System.String propertyName, int propertyIndex, System.String value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                
                case "popexenclosuretamperenable":
                    // Assigns through the property, so a value loaded while LoadingFromPIF is true
                    // is not flagged as changed.
                    PopexEnclosureTamperEnable = (System.Boolean)PIFStringConverter.FromString(value, this.PopexEnclosureTamperEnable);
                    break;
                // Other names are ignored without logging or throwing.
                default:
                    break;
            }
        }
        #endregion IPIFConfigurable

    }
}
