/*
 * Holds the RF module settings of a panel item: an enclosure tamper flag, an anti-jamming
 * sensitivity byte and a supervision-time choice. Each property setter raises a matching Changed
 * flag unless LoadingFromPIF is set, so values read in from a PIF are not counted as edits while
 * later assignments are. XPathGetter and XPathSetter map lower-cased property names onto these
 * properties and convert through PIFStringConverter. Writes made through XPathSetter go through
 * the same setters, so the change tracking and the sensitivity check still apply.
 */
#region

using System.ComponentModel;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Log;
using BasePanel.Utils;

#endregion

namespace GV4Step3Panel.Items
{
    public class RfModuleItem : BaseSubItem
    {
        #region enums

        /// <summary>
        /// Supervision intervals stored as one byte. The numbers 0 to 5 are what gets converted to
        /// and from PIF strings, so renumbering or reordering members changes the stored data.
        /// </summary>
        public enum SystemSupervisionTimeEnum : byte {
		
                 [Description("None")]
                None = 0,    //        None                      0
	
                 [Description("Hours4")]
                 Hours4 = 1,    //        4 hours                1
	
                 [Description("Hours12")]
                 Hours12 = 2,    //        12 hours              2
	
                 [Description("Hours24")]
                 Hours24 = 3,    //        24 Hours              3
	
                 [Description("Hours48")]
                 Hours48 = 4,    //        48 Hours              4
	
                 [Description("Hours72")]
                 Hours72 = 5    //        72 Hours              5
             }

        #endregion

        private bool m_RfEnclosureTamperEnable;

        private byte m_RfAntiJammingSensitivity;
        private SystemSupervisionTimeEnum m_RfSystemSupervisionTime;
        /// <summary>
        /// Each Changed flag belongs to one property and becomes true on a setter call made outside
        /// PIF loading, even when the value is unchanged; nothing in this class clears it again.
        /// </summary>
        public bool ChangedRfEnclosureTamperEnable { get; set; }
        public bool ChangedRfAntiJammingSensitivity { get; set; }
        public bool ChangedRfSystemSupervisionTime { get; set; }

        #region Log Init

        /// <summary>
        /// Shared log instance, used here only to report rejected sensitivity values.
        /// </summary>
        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion
        public RfModuleItem()
        {
            ChangedRfEnclosureTamperEnable = false;
            ChangedRfAntiJammingSensitivity = false;
            ChangedRfSystemSupervisionTime = false;
        }

        #region Properties

        [Description("Rf Enclosure Tamper Enable: ")]
        public bool RfEnclosureTamperEnable
        {
            get { return m_RfEnclosureTamperEnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRfEnclosureTamperEnable = true;
                }
                m_RfEnclosureTamperEnable = value;
            }
        }

        [Description("Rf Anti-jamming Sensitivity: ")]
        public byte RfAntiJammingSensitivity
        {
            get { return m_RfAntiJammingSensitivity; }
            set
            {

                // The byte is checked by PIFValidator against the pattern, and a failure is
                // reported with the allowed range 0-15.
                if(!PIFValidator.Validate(@"Rg{[0-15]}",value))
                {
                   
                    // Reflection gives the accessor name "set_RfAntiJammingSensitivity", and
                    // cutting the four-character prefix leaves the property name. GetType().Name
                    // is the runtime type, so a message reads like "Setting
                    // RfModuleItem.RfAntiJammingSensitivity to …".
                    var methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }    
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, methodName, value.ToString()));

                    // With IgnoreLoadException set, the rejected value is only logged and is then
                    // stored below like a valid one. Otherwise the thrown ValidationException
                    // leaves both the field and the change flag untouched.
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, methodName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedRfAntiJammingSensitivity = true;
                }
                m_RfAntiJammingSensitivity = value;
             
            }
        }

        [Description("Rf System Supervision Time: ")]
        public SystemSupervisionTimeEnum RfSystemSupervisionTime
        {
            get { return m_RfSystemSupervisionTime; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRfSystemSupervisionTime = true;
                }
                m_RfSystemSupervisionTime = value;
            }
        }

        #endregion
        
        /// <summary>
        /// Returns a property as its PIF string by case-insensitive name, so
        /// "RFAntiJammingSensitivity" and "rfantijammingsensitivity" both match the second case. An
        /// unknown name yields an empty string, and a null name throws at ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            var retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "rfenclosuretamperenable": retVal = PIFStringConverter.ToString(RfEnclosureTamperEnable);
                    break;
                case "rfantijammingsensitivity": retVal = PIFStringConverter.ToString(RfAntiJammingSensitivity);
                    break;
                case "rfsystemsupervisiontime": retVal = PIFStringConverter.ToString(RfSystemSupervisionTime);
                    break;

            }
            return retVal;
        }
        
        /// <summary>
        /// Sets a property from its PIF string by lower-cased name, and unknown names are ignored.
        /// The converter's result is cast straight to the property's type, so a conversion that
        /// yields any other type throws InvalidCastException before the setter runs.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "rfenclosuretamperenable": RfEnclosureTamperEnable = (bool)PIFStringConverter.FromString(value, RfEnclosureTamperEnable);
                    break;
                case "rfantijammingsensitivity": RfAntiJammingSensitivity = (byte)PIFStringConverter.FromString(value, RfAntiJammingSensitivity);
                    break;
                case "rfsystemsupervisiontime": RfSystemSupervisionTime = (SystemSupervisionTimeEnum)PIFStringConverter.FromString(value, RfSystemSupervisionTime);
                    break;

            }
        }      
    }
}
