/*
 * Holds a single integer, StartStopTimes, whose Changed flag is raised when it is set outside PIF
 * loading, and exposes it by name through XPathGetter and XPathSetter.
 */
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using BasePanel.Log;
using System;
using System.Xml.Serialization;

namespace GV3Step1Panel.Items
{
    public class WindowsItem : BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public WindowsItem()
        {
            ChangedStartStopTimes = false;

        }
        /// <summary>
        /// No range check is applied, so any int is stored; the (int) cast in XPathSetter needs
        /// FromString to return a boxed int.
        /// </summary>
        private int m_StartStopTimes;
        public bool ChangedStartStopTimes { get; set; }
        [System.ComponentModel.Description("Start/Stop Times: ")]
        public int StartStopTimes
        {
            get { return m_StartStopTimes; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedStartStopTimes = true;
                }
                m_StartStopTimes = value;
            }
        }
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // Only the lower-cased name startstoptimes matches; other names return
                // string.Empty here and are ignored by the setter.
                case "startstoptimes":
                    retVal = PIFStringConverter.ToString(StartStopTimes);
                    break;

            }
            return retVal;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "startstoptimes":
                    StartStopTimes = (int)PIFStringConverter.FromString(value, StartStopTimes);
                    break;

            }
        }
    }
}
