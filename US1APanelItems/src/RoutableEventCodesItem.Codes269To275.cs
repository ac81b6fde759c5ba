/*
 * Holds seven boolean event-code settings, codes 269 to 275, each kept in its own backing field
 * and paired with its own Changed flag. Every setter sets its flag only while LoadingFromPIF is
 * false, so values assigned while that is true are stored without being marked as changed. The
 * flag is set even when the new value equals the old one, and nothing here clears it. Getters
 * return the stored field unchanged.
 */
using System.ComponentModel;
using BasePanel;

namespace US1APanel.Items
{
    public partial class RoutableEventCodesItem : BaseSubItem
    {
        /// <summary>
        /// The Description text is readable through System.ComponentModel and, like the other six
        /// codes here, ends in a colon and a space.
        /// </summary>
        [Description("EventCode269cellular sim card trouble rest: ")]
        public bool EventCode269cellularSimCardTroubleRest
        {
            set
            {
                // Example: with LoadingFromPIF true, assigning true stores it and leaves
                // ChangedEventCode269cellularSimCardTroubleRest as it was; with LoadingFromPIF
                // false, the same assignment also sets that flag to true.
                if (!LoadingFromPIF)
                    ChangedEventCode269cellularSimCardTroubleRest = true;
                m_EventCode269cellularSimCardTroubleRest = value;
            }
            get => m_EventCode269cellularSimCardTroubleRest;
            
        }
        
        [Description("EventCode270cellular invalid access point: ")]
        public bool EventCode270cellularInvalidAccessPoint
        {
            set
            {
                if (!LoadingFromPIF)
                    ChangedEventCode270cellularInvalidAccessPoint = true;
                m_EventCode270cellularInvalidAccessPoint = value;
            }
            get => m_EventCode270cellularInvalidAccessPoint;
            
        }
        
        [Description("EventCode271cellular invalid access point restore: ")]
        public bool EventCode271cellularInvalidAccessPointRestore
        {
            set
            {
                // Same rule as code 269; assigning false outside a load still marks code 271 as
                // changed.
                if (!LoadingFromPIF)
                    ChangedEventCode271cellularInvalidAccessPointRestore = true;
                m_EventCode271cellularInvalidAccessPointRestore = value;
            }
            get => m_EventCode271cellularInvalidAccessPointRestore;
            
        }
        
        [Description("EventCode272netmod switch pos failure: ")]
        public bool EventCode272netmodSwitchPosFailure
        {
            set
            {
                if (!LoadingFromPIF)
                    ChangedEventCode272netmodSwitchPosFailure = true;
                m_EventCode272netmodSwitchPosFailure = value;
            }
            get => m_EventCode272netmodSwitchPosFailure;
            
        }
        
        [Description("EventCode273netmod switch pos restore: ")]
        public bool EventCode273netmodSwitchPosRestore
        {
            set
            {
                // Only this property's own flag is touched, so changes to each code are tracked
                // separately.
                if (!LoadingFromPIF)
                    ChangedEventCode273netmodSwitchPosRestore = true;
                m_EventCode273netmodSwitchPosRestore = value;
            }
            get => m_EventCode273netmodSwitchPosRestore;
            
        }
        
        [Description("EventCode274netmod plugin missing: ")]
        public bool EventCode274netmodPluginMissing
        {
            set
            {
                if (!LoadingFromPIF)
                    ChangedEventCode274netmodPluginMissing = true;
                m_EventCode274netmodPluginMissing = value;
            }
            get => m_EventCode274netmodPluginMissing;
            
        }
        
        [Description("EventCode275netmod plugin missing restore: ")]
        public bool EventCode275netmodPluginMissingRestore
        {
            set
            {
                // The flag is set before the value is stored, so both change in the same call.
                if (!LoadingFromPIF)
                    ChangedEventCode275netmodPluginMissingRestore = true;
                m_EventCode275netmodPluginMissingRestore = value;
            }
            get => m_EventCode275netmodPluginMissingRestore;
            
        }
    }
}
