using System.ComponentModel;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Implicit values from zero, so Short is the default of an uninitialized field.
    /// </summary>
    public enum CircuitStatus
    {
        [Description("Short")]
        Short,
        [Description("Open")]
        Open,
        [Description("Normal")]
        Normal,
        [Description("Missing")]
        Missing,
        // Name the scheduler uses for a point back to normal.
        Restored = Normal
    }
}
