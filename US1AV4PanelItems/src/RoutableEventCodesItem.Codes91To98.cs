/*
 * Holds eight boolean settings on RoutableEventCodesItem, one for each of event codes 91 through
 * 98, covering local and remote access results and phone or network communication trouble. Each
 * property reads and writes its own backing field. Its setter also marks a matching Changed flag,
 * except while LoadingFromPIF is true. Values loaded that way are stored without being recorded as
 * user changes.
 */
using BasePanel;
using System.ComponentModel;

namespace US1AV4Panel.Items
{
    public partial class RoutableEventCodesItem : BaseSubItem
    {
        /// <summary>
        /// The Description text is the label that System.ComponentModel consumers, such as a
        /// property grid, show for this property.
        /// </summary>
        [Description("EventCode91valid local access: ")]
        public bool EventCode91validLocalAccess
        {
            get
            {
                return m_EventCode91validLocalAccess;
            }

            set
            {
                // The flag is set even when the new value equals the stored one, and this setter
                // only ever sets it to true, never clears it.
                if (!LoadingFromPIF)
                    ChangedEventCode91validLocalAccess = true;

                m_EventCode91validLocalAccess = value;
            }
        }
        [Description("EventCode92invalid local access: ")]
        public bool EventCode92invalidLocalAccess
        {
            get
            {
                return m_EventCode92invalidLocalAccess;
            }

            set
            {
                // For example, with LoadingFromPIF false, assigning false here sets
                // ChangedEventCode92invalidLocalAccess to true and the field to false.
                if (!LoadingFromPIF)
                    ChangedEventCode92invalidLocalAccess = true;

                m_EventCode92invalidLocalAccess = value;
            }
        }
        [Description("EventCode93valid remote access: ")]
        public bool EventCode93validRemoteAccess
        {
            get
            {
                return m_EventCode93validRemoteAccess;
            }

            set
            {
                // With LoadingFromPIF true, assigning true stores it in the field and leaves
                // ChangedEventCode93validRemoteAccess as it was.
                if (!LoadingFromPIF)
                    ChangedEventCode93validRemoteAccess = true;

                m_EventCode93validRemoteAccess = value;
            }
        }
        [Description("EventCode94valid remote access callback: ")]
        public bool EventCode94validRemoteAccessCallback
        {
            get
            {
                return m_EventCode94validRemoteAccessCallback;
            }

            set
            {
                if (!LoadingFromPIF)
                    ChangedEventCode94validRemoteAccessCallback = true;

                m_EventCode94validRemoteAccessCallback = value;
            }
        }
        [Description("EventCode95invalid remote access: ")]
        public bool EventCode95invalidRemoteAccess
        {
            get
            {
                return m_EventCode95invalidRemoteAccess;
            }

            set
            {
                if (!LoadingFromPIF)
                    ChangedEventCode95invalidRemoteAccess = true;

                m_EventCode95invalidRemoteAccess = value;
            }
        }
        [Description("EventCode96invalid remote access callback: ")]
        public bool EventCode96invalidRemoteAccessCallback
        {
            get
            {
                return m_EventCode96invalidRemoteAccessCallback;
            }

            set
            {
                // Every setter in this class follows the same pattern, so a new event code
                // property needs its own field and its own Changed flag.
                if (!LoadingFromPIF)
                    ChangedEventCode96invalidRemoteAccessCallback = true;

                m_EventCode96invalidRemoteAccessCallback = value;
            }
        }
        [Description("EventCode97phone comm trouble: ")]
        public bool EventCode97phoneCommTrouble
        {
            get
            {
                return m_EventCode97phoneCommTrouble;
            }

            set
            {
                if (!LoadingFromPIF)
                    ChangedEventCode97phoneCommTrouble = true;

                m_EventCode97phoneCommTrouble = value;
            }
        }
        [Description("EventCode98network comm trouble: ")]
        public bool EventCode98networkCommTrouble
        {
            get
            {
                return m_EventCode98networkCommTrouble;
            }

            set
            {
                // The field is written regardless of LoadingFromPIF; only the change tracking
                // depends on it.
                if (!LoadingFromPIF)
                    ChangedEventCode98networkCommTrouble = true;

                m_EventCode98networkCommTrouble = value;
            }
        }
    }
}
