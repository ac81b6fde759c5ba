/*
 * Lists area arming states, each with Description text for display; the values run 0 to 9 in
 * order, so the default is AreaDisabled.
 */
using System.ComponentModel;

namespace BasePanel.PanelAbstractions
{
    public enum ArmingState
    {
        [Description("Area Disabled")]
        AreaDisabled,
        [Description("Armed")]
        Armed,
        [Description("Perimeter Instant")]
        PerimeterInstant,
        [Description("Perimeter Delay")]
        PerimeterDelay,
        /// <summary>
        /// Disarmed is 4, in the middle of the armed and delay states, so the numeric order does
        /// not split armed from disarmed.
        /// </summary>
        [Description("Disarmed")]
        Disarmed,
        [Description("Area Entry Delay")]
        AreaEntryDelay,
        [Description("Perimeter Entry Delay")]
        PerimeterEntryDelay,
        [Description("Area Exit Delay")]
        AreaExitDelay,
        [Description("Perimeter Exit Delay")]
        PerimeterExitDelay,
        [Description("Instant Armed")]
        InstantArmed,
    }
}
