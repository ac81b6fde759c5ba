/*
 * Holds the RF repeater settings of a panel item: whether its RFID was auto-learned, a repeater
 * enclosure tamper flag and an integer RFID. As in the module item, each setter raises its Changed
 * flag unless LoadingFromPIF is set, which separates values loaded from a PIF from later edits.
 * XPathGetter and XPathSetter give string access by lower-cased property name through
 * PIFStringConverter. Writes go through the same setters, so they are tracked the same way.
 */
#region

using System.ComponentModel;
using System;
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;

#endregion

namespace GV4Step3Panel.Items
{
    public class RfRepeaterItem : BaseSubItem
    {
        private bool m_RFIDAutoLearnedTrueFalse;

        private bool m_RfRepeaterEnclosureTamperEnable;
        private int m_RfidRepeater;

        /// <summary>
        /// Each flag is false after construction and turns true on the first setter call made while
        /// LoadingFromPIF is false, even if the value is the same. No code here resets it.
        /// </summary>
        public bool ChangedRFIDAutoLearnedTrueFalse { get; set; }

        public bool ChangedRfRepeaterEnclosureTamperEnable { get; set; }

        public bool ChangedRfidRepeater { get; set; }

        #region Log Init

        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion
        /// <summary>
        /// Clears all three change flags, so a new repeater reports no edits until a setter runs
        /// outside PIF loading.
        /// </summary>
        public RfRepeaterItem()
        {
            ChangedRFIDAutoLearnedTrueFalse = false;
            ChangedRfRepeaterEnclosureTamperEnable = false;
            ChangedRfidRepeater = false;
        }

        #region Properties

        [Description("RFID Auto-Learned true/false: ")]
        public bool RFIDAutoLearnedTrueFalse
        {
            get { return m_RFIDAutoLearnedTrueFalse; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFIDAutoLearnedTrueFalse = true;
                }
                m_RFIDAutoLearnedTrueFalse = value;
            }
        }

        [Description("Rf Repeater enclosure tamper enable: ")]
        public bool RfRepeaterEnclosureTamperEnable
        {
            get { return m_RfRepeaterEnclosureTamperEnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRfRepeaterEnclosureTamperEnable = true;
                }
                m_RfRepeaterEnclosureTamperEnable = value;
            }
        }

        /// <summary>
        /// This setter accepts any int without a range check, unlike the module's sensitivity byte,
        /// so only the change flag logic applies.
        /// </summary>
        [Description("Rfid Repeater: ")]
        public int RfidRepeater
        {
            get { return m_RfidRepeater; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRfidRepeater = true;
                }
                m_RfidRepeater = value;
            }
        }

        #endregion

        /// <summary>
        /// Matches names case-insensitively, so "RfidRepeater" becomes "rfidrepeater" and returns
        /// the integer as a PIF string. An unrecognised name returns an empty string, and a null
        /// name throws at ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            var retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "rfidautolearnedtruefalse":
                    retVal = PIFStringConverter.ToString(RFIDAutoLearnedTrueFalse);
                    break;
                case "rfrepeaterenclosuretamperenable":
                    retVal = PIFStringConverter.ToString(RfRepeaterEnclosureTamperEnable);
                    break;
                case "rfidrepeater":
                    retVal = PIFStringConverter.ToString(RfidRepeater);
                    break;

            }
            return retVal;
        }

        /// <summary>
        /// Converts the string using the current value's type and casts the result back to bool or
        /// int. An unknown name changes nothing, and a recognised one marks its Changed flag unless
        /// LoadingFromPIF is set.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "rfidautolearnedtruefalse":
                    RFIDAutoLearnedTrueFalse = (bool)PIFStringConverter.FromString(value, RFIDAutoLearnedTrueFalse);
                    break;
                case "rfrepeaterenclosuretamperenable":
                    RfRepeaterEnclosureTamperEnable = (bool)PIFStringConverter.FromString(value, RfRepeaterEnclosureTamperEnable);
                    break;
                case "rfidrepeater":
                    RfidRepeater = (int)PIFStringConverter.FromString(value, RfidRepeater);
                    break;
            }
        }
    }
}
