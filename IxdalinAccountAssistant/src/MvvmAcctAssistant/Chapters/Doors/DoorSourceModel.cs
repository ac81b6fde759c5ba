#region using

using Ixdalin.PanelConfig.Interfaces.Enumeration;

#endregion

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Doors
{
    /// <summary>
    /// Model represents a Door source in a StaticData Cx/CSI
    /// </summary>
    public class DoorSourceModel
    {
        /// <summary>
        /// This pairs a door source value with its display text.
        /// </summary>
        public DoorSources DoorSource { get; set; }

        public string Description { get; set; }
    }
}
