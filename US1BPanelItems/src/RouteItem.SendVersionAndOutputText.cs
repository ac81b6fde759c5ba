using System;
using System.ComponentModel;

namespace US1BPanel.Items
{
    /// <summary>
    /// The two RouteItem properties whose fields and flags RouteItem.cs holds and no property chunk here declares (taken from the US1A RouteItem).
    /// </summary>
    public partial class RouteItem
    {
        [Description("Send Version Text: ")]
        public bool SendVersionText
        {
            get
            {
                return m_SendVersionText;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedSendVersionText = true;
                }
                m_SendVersionText = value;
            }
        }

        [Description("Send Output Text: ")]
        public bool SendOutputText
        {
            get
            {
                return m_SendOutputText;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedSendOutputText = true;
                }
                m_SendOutputText = value;
            }
        }
    }
}
