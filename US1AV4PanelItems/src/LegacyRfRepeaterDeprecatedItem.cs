/*
 * Keeps three settings of a deprecated legacy RF repeater sub-item, each paired with a Changed
 * flag. Setters store every value without any check and set the flag only while
 * base.LoadingFromPIF is false. XPathGetter and XPathSetter translate between case-insensitive
 * property names and string values through the base converter. XPathSetter writes through the
 * properties, so its assignments are change-tracked like direct ones.
 */
using BasePanel;
using BasePanel.Log;
using System;
using System.ComponentModel;

namespace US1AV4Panel.Items
{
    public class LegacyRfRepeaterDeprecatedItem : BaseSubItem
    {

        private bool m_RFIDAutoLearnedTrueFalse;
        private bool m_RfRepeaterEnclosureTamperEnable;
        private int m_RfidRepeater;
        /// <summary>
        /// The constructor clears these flags and afterwards only the setters touch them, always
        /// setting true; nothing here resets them.
        /// </summary>
        public bool ChangedRFIDAutoLearnedTrueFalse { get; set; }
        public bool ChangedRfRepeaterEnclosureTamperEnable { get; set; }
        public bool ChangedRfidRepeater { get; set; }
        
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public LegacyRfRepeaterDeprecatedItem()
        {
			ChangedRFIDAutoLearnedTrueFalse = false;
			ChangedRfRepeaterEnclosureTamperEnable = false;
			ChangedRfidRepeater = false;
		}
    
        [DescriptionAttribute("RFID Auto-Learned true/false: ")]
        public bool RFIDAutoLearnedTrueFalse
        {
            get { return this.m_RFIDAutoLearnedTrueFalse; }
            set 
			{
				// A PIF load stores the value silently; any other assignment marks it changed,
				// even one that repeats the current value.
				if (false == base.LoadingFromPIF)
				{
					this.ChangedRFIDAutoLearnedTrueFalse = true;
				}
				// Set the new value for the property
                this.m_RFIDAutoLearnedTrueFalse = value; 
			}
        }

        [DescriptionAttribute("Rf Repeater enclosure tamper enable: ")]
        public bool RfRepeaterEnclosureTamperEnable
        {
            get { return this.m_RfRepeaterEnclosureTamperEnable; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedRfRepeaterEnclosureTamperEnable = true;
				}
				// Set the new value for the property
                this.m_RfRepeaterEnclosureTamperEnable = value; 
			}
        }

        [DescriptionAttribute("Rfid Repeater: ")]
        public int RfidRepeater
        {
            get { return this.m_RfidRepeater; }
            // Any int is stored as given, negative values included; no range is applied here.
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedRfidRepeater = true;
				}
				// Set the new value for the property
                this.m_RfidRepeater = value; 
			}
        }

        #region " XPath Support Methods & Helper "

        /// <summary>
        /// Names are compared after ToLower, so case does not matter; a name with no case returns
        /// the String.Empty set first, and a null name throws from ToLower.
        /// </summary>
        public virtual String XPathGetter(String propertyName, int propertyIndex)
        {
            String returnValue = String.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "rfidautolearnedtruefalse":
                    returnValue = converter.ToString(this.RFIDAutoLearnedTrueFalse);
                    break;
                case "rfrepeaterenclosuretamperenable":
                    returnValue = converter.ToString(this.RfRepeaterEnclosureTamperEnable);
                    break;
                case "rfidrepeater":
                    returnValue = converter.ToString(this.RfidRepeater);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// A name with no matching case leaves the item unchanged. For a match, FromString gets the
        /// text and the current value, and its result is cast to Boolean or Int32. A result of
        /// another type throws InvalidCastException before the property is touched.
        /// </summary>
        public virtual void XPathSetter(String propertyName, int propertyIndex, String value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "rfidautolearnedtruefalse":
                    this.RFIDAutoLearnedTrueFalse = (System.Boolean)converter.FromString(value, this.RFIDAutoLearnedTrueFalse);
                    break;
                case "rfrepeaterenclosuretamperenable":
                    this.RfRepeaterEnclosureTamperEnable = (System.Boolean)converter.FromString(value, this.RfRepeaterEnclosureTamperEnable);
                    break;
                case "rfidrepeater":
                    this.RfidRepeater = (System.Int32)converter.FromString(value, this.RfidRepeater);
                    break;
            }
        }

        #endregion"

	}

}
