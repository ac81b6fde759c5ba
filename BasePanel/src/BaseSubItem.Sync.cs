using System.ComponentModel;
using Newtonsoft.Json;

namespace BasePanel
{
    /// <summary>
    /// A base class for common items with any sub-item.  Just adds some commonly used properties that all sub items need.
    /// </summary>
    public class BaseSubItem
    {
        /// <summary>
        /// These flags are runtime state. JsonIgnore keeps them out of serialized JSON, so objects
        /// differing only in them serialize the same, and Browsable(false) hides them from property
        /// grids.
        /// </summary>
        [JsonIgnore]
        [Browsable(false)]
        public int PanelType { get; set; }

        /// <summary>
        /// If set, bypasses Load validation checks.  It is used primarily as a recovery mechanism if loading a PIF completely fails.
        /// </summary>
        [JsonIgnore]
        [Browsable(false)]
        public bool IgnoreLoadException { get; set; }

        /// <summary>
        /// If set, this forces a portion of the code to respond differently when loading from PIF.
        /// </summary>
        [JsonIgnore]
        [Browsable(false)]
        public bool LoadingFromPIF { get; set; }

        /// <summary>
        /// Ensures that LoadingFromPIF is a 0 state prior to loading items from PIF.
        /// </summary>
        public BaseSubItem()
        {
            // Both flags start cleared, so validation applies and load-specific handling stays off
            // until a loader sets them.
            IgnoreLoadException = false;
            LoadingFromPIF = false;
        }
    }
}
