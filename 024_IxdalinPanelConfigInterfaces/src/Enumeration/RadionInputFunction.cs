namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    /// <summary>
    /// There is no neutral member, so an unset value reads as GlassBreakAlarm (0).
    /// </summary>
    public enum RadionInputFunction
    {
        GlassBreakAlarm,
        SmokeAlarm,
        LoopInput,
        VibrationAlarm,
        Reed,
        MotionAlarm,
        PirAlarm,
        BillTrapAlarm,
        CoAlarm,
        HeatAlarm
    }
}
