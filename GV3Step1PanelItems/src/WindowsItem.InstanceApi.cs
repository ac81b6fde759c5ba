using System;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GV3Step1Panel.Items
{
    ///<summary>
    ///	18.3  Group Windows
    ///</summary>
    public class WindowsItem : BaseSubItem
    {
        /// <summary>
        /// RPS logger singleton
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor that intializes properties
        /// </summary>
        public WindowsItem()
        {
            //Changed values
            ChangedStartStopTimes = false;
        }

        /// <summary>
        ///Start/Stop Times: 
        /// </summary>		
        [Description("Start/Stop Times: ")]
        public int StartStopTimes
        {
            get
            {
                return m_StartStopTimes;
            }
            set
            {
                // Values loaded from a PIF file are not counted as user edits, so only assignments
                // made outside loading set ChangedStartStopTimes.
                if (!LoadingFromPIF) ChangedStartStopTimes = true;
                m_StartStopTimes = value;
            }
        }
        private int m_StartStopTimes;

        /// <summary>
        /// Keeps track of whether the property has changed or not.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ChangedStartStopTimes { get; set; }


        /// <summary>
        /// Used to retrieve the value of the XPath field represented by this object.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyIndex"></param>
        /// <returns></returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string strResult = string.Empty;

            // setting lower (should be camel case to do a case insensitive compare)
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "startstoptimes":
                    strResult = converter.ToString(StartStopTimes);
                    break;
            }

            return strResult;
        }

        /// <summary>
        /// Used to set the value of the XPath field represented by this object.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyIndex"></param>
        /// <param name="value"></param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
					  // setting lower (should be camel case to do a case insensitive compare)
            propertyName = propertyName.ToLower(); 
            switch ( propertyName )
            {
                case "startstoptimes":
                    // The setter accepts any int because this property has no range check, unlike
                    // the validated properties in _UserClassItem.
                    StartStopTimes = (int)converter.FromString(value, StartStopTimes);
                    break;
            }

        }

    }
}
