using System;

namespace Ixdalin.RPS.ServicesDef
{
    public enum ActivityCategory
    {
        /// <summary>
        /// Values are not contiguous; they are stored or sent as numbers, so keep existing values
        /// when adding entries.
        /// </summary>
        [ActivityCategoryAttribute("Panel Account opened.")]
        ACCT_OPEN = 10,
        [ActivityCategoryAttribute("Panel Account opened.")]
        StateDataLog = ACCT_OPEN,
        [ActivityCategoryAttribute("Panel parameters changed.")]
        ACCT_CHANGE = 12,
        [ActivityCategoryAttribute("Panel parameters changed.")]
        _ActivityCategory_Export_PanelConfiguration = ACCT_CHANGE,
        [ActivityCategoryAttribute("Area(s) armed.")]
        AREA_ARM = 16,
        [ActivityCategoryAttribute("Area(s) armed.")]
        AreaArmed = AREA_ARM,
        [ActivityCategoryAttribute("Area(s) disarmed.")]
        AREA_DISARM = 17,       
        [ActivityCategoryAttribute("Area(s) disarmed.")]
        AreaDisarmed = AREA_DISARM,
        [ActivityCategoryAttribute("Point(s) Bypassed.")]
        POINT_BYPASS = 19,
        [ActivityCategoryAttribute("Point(s) Bypassed.")]
        PointBypassed = POINT_BYPASS,
        [ActivityCategoryAttribute("Point(s) Unbypassed.")]
        POINT_UNBYPASS = 20,
        [ActivityCategoryAttribute("Point(s) Unbypassed.")]
        PointUnbypassed = POINT_UNBYPASS,
        /// <summary>
        /// The text is a format string; the user name must be supplied for {0}, or the placeholder
        /// is shown as is.
        /// </summary>
        [ActivityCategoryAttribute("User = {0}")]
        LOGIN = 37,
        [ActivityCategoryAttribute("Panel synchronization (Send Only Updated Data To Panel) completed successfully")]
        PANEL_SYNC = 40,
        [ActivityCategoryAttribute("Panel synchronization (Send Only Updated Data To Panel) completed successfully")]
        PanelSyncComplete = PANEL_SYNC,
        [ActivityCategoryAttribute("Remote connection to panel.")]
        PANEL_CONNECT = 41,
        [ActivityCategoryAttribute("Remote connection to panel.")]
        SyncStart = PANEL_CONNECT,
        [ActivityCategoryAttribute("Panel connection closed.")]
        PANEL_DISCONNECT = 42,
        [ActivityCategoryAttribute("Panel connection closed.")]
        SyncEnd = PANEL_DISCONNECT,
        [ActivityCategoryAttribute("RPS API Service Started.")]
        APP_START = 76,
        [ActivityCategoryAttribute("RPS API Service Shutdown.")]
        APP_END = 77,
    }


#if false // repeat of ActivityCategoryAttribute in ErrorDef.cs, whose Message field the callers read
    /// <summary>
    /// Attached to each category to carry its display text, which is read back from the enum
    /// member.
    /// </summary>
    [Serializable]
    public class ActivityCategoryAttribute : Attribute
    {
        public string Text
        {
            get;
            set;
        }

        public ActivityCategoryAttribute(string text)
        {
            Text = text;
        }

        /// <summary>
        /// Parameterless form leaves Text null, so readers must allow a category with no text.
        /// </summary>
        public ActivityCategoryAttribute()
        {
        }
    }
#endif
}
