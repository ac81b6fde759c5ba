/*
 * Lists arming commands with display text; numbering starts at 2, so the default 0 matches no
 * member.
 */
using System.ComponentModel;

namespace BasePanel.PanelAbstractions
{
    public enum ArmingType
    {
        [Description("Arm")]
        Arm = 2,
        [Description("Delay Arm")]
        DelayArm = 3,
        [Description("Instant Arm")]
        InstantArm = 4
    }
}
