/*
 * Holds the on/off state of routable event codes 269 through 275 and tracks which of them were
 * edited. Each public setter stores the value in its backing field. Unless LoadingFromPIF is true,
 * it also raises the matching Changed flag, so values restored during a PIF load stay marked
 * unchanged while later edits are marked. The setters here only ever set these flags to true and
 * never clear them.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using BasePanel;

namespace US1BV3Panel.Items
{
    public partial class RoutableEventCodesItem : BaseSubItem
    {
        #region Routable EVENT CODES

        /// <summary>
        /// There is one flag per event code, paired by name with a property below. It turns true on
        /// the first setter call made outside a PIF load and stays true afterwards as far as these
        /// setters go.
        /// </summary>
        public bool ChangedEventCode269cellularSimCardTroubleRest { get; set; }
        public bool ChangedEventCode270cellularInvalidAccessPoint { get; set; }
        public bool ChangedEventCode271cellularInvalidAccessPointRestore { get; set; }
        public bool ChangedEventCode272netmodSwitchPosFailure { get; set; }
        public bool ChangedEventCode273netmodSwitchPosRestore { get; set; }
        public bool ChangedEventCode274netmodPluginMissing { get; set; }
        public bool ChangedEventCode275netmodPluginMissingRestore { get; set; }

        /// <summary>
        /// The Description attribute from System.ComponentModel attaches this text to the property
        /// as its descriptive label.
        /// </summary>
        [Description("EventCode269cellular sim card trouble rest: ")]
        public bool EventCode269cellularSimCardTroubleRest
        {
            get { return m_EventCode269cellularSimCardTroubleRest; }
            set
            {
                // The flag is raised even when the new value equals the old one, so assigning
                // false to a value that is already false still marks code 269 as changed. With
                // LoadingFromPIF true, setting true stores true and leaves the flag as it was.
                if (!LoadingFromPIF) // don't set if loading from PIF
                    ChangedEventCode269cellularSimCardTroubleRest = true;
                // The value is stored whether or not a load is in progress; only the change
                // tracking depends on LoadingFromPIF.
                m_EventCode269cellularSimCardTroubleRest = value;
            }
        }
        [Description("EventCode270cellular invalid access point: ")]
        public bool EventCode270cellularInvalidAccessPoint
        {
            get { return m_EventCode270cellularInvalidAccessPoint; }
            set
            {
                if (!LoadingFromPIF) // don't set if loading from PIF
                    ChangedEventCode270cellularInvalidAccessPoint = true;
                m_EventCode270cellularInvalidAccessPoint = value;
            }
        }
        [Description("EventCode271cellular invalid access point restore: ")]
        public bool EventCode271cellularInvalidAccessPointRestore
        {
            get { return m_EventCode271cellularInvalidAccessPointRestore; }
            set
            {
                // This uses the same rule as the other codes, written with braces, and behaves the
                // same as code 269.
                if (!LoadingFromPIF) // don't set if loading from PIF
                {
                    ChangedEventCode271cellularInvalidAccessPointRestore = true;
                }

                m_EventCode271cellularInvalidAccessPointRestore = value;
            }
        }
        [Description("EventCode272netmod switch pos failure: ")]
        public bool EventCode272netmodSwitchPosFailure
        {
            get { return m_EventCode272netmodSwitchPosFailure; }
            set
            {
                if (!LoadingFromPIF) // don't set if loading from PIF
                    ChangedEventCode272netmodSwitchPosFailure = true;
                m_EventCode272netmodSwitchPosFailure = value;
            }
        }
        [Description("EventCode273netmod switch pos restore: ")]
        public bool EventCode273netmodSwitchPosRestore
        {
            get { return m_EventCode273netmodSwitchPosRestore; }
            set
            {
                if (!LoadingFromPIF) // don't set if loading from PIF
                    ChangedEventCode273netmodSwitchPosRestore = true;
                m_EventCode273netmodSwitchPosRestore = value;
            }
        }
        [Description("EventCode274netmod plugin missing: ")]
        public bool EventCode274netmodPluginMissing
        {
            get { return m_EventCode274netmodPluginMissing; }
            set
            {
                if (!LoadingFromPIF) // don't set if loading from PIF
                    ChangedEventCode274netmodPluginMissing = true;
                m_EventCode274netmodPluginMissing = value;
            }
        }
        [Description("EventCode275netmod plugin missing restore: ")]
        public bool EventCode275netmodPluginMissingRestore
        {
            get { return m_EventCode275netmodPluginMissingRestore; }
            set
            {
                // Code 275 follows the same store-and-flag pattern as codes 269 to 274.
                if (!LoadingFromPIF) // don't set if loading from PIF
                    ChangedEventCode275netmodPluginMissingRestore = true;
                m_EventCode275netmodPluginMissingRestore = value;
            }
        }

        #endregion


    }
}
