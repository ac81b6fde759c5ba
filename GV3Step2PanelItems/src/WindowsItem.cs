/*
 * Holds one int, StartStopTimes, whose setter raises ChangedStartStopTimes outside a load.
 * XPathGetter and XPathSetter expose it as text under the name startstoptimes, in any letter case.
 */
using System;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.XPath;

namespace GV3Step2Panel.Items
{
    public class WindowsItem : BaseSubItem
    {
        #region Properties
        public bool ChangedStartStopTimes { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public WindowsItem()
        {
            ChangedStartStopTimes = false;
        }
        #endregion

        #region Variables and Properties

        /// <summary>
        /// Held as a full int with no range check, so negative values and any magnitude are stored
        /// unchanged.
        /// </summary>
        private int m_StartStopTimes;
        [Description("Start/Stop Times: ")]
        public int StartStopTimes
        {
            get
            {
                return m_StartStopTimes;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedStartStopTimes = true; }
                m_StartStopTimes = value;
            }
        }



        #endregion

        #region Overrides
        /// <summary>
        /// The field is chosen by name alone, so any propertyIndex gives the same result, and an
        /// unmatched name returns string.Empty.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "startstoptimes":
                    retValue = converter.ToString(this.StartStopTimes);
                    break;
            }

            return retValue;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "startstoptimes":
                    // The unboxing cast needs a boxed int from the converter. A boxed long or
                    // short throws InvalidCastException even when the number would fit.
                    this.StartStopTimes = (int)converter.FromString(value, this.StartStopTimes);
                    break;
            }
        }
        #endregion
    }
}
