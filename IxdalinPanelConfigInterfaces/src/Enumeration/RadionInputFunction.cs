/*
 * Lists Radion transmitter input functions. The ten detector kinds take 0 to 9 and the image's
 * InputFunctions names take 10 to 19, so every member has its own value.
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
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
        HeatAlarm,

        // The transmitter inputs as the image reader and writer name them.
        InputFunctions_Alarm = 10,
        InputFunctions_AnyAlarm = 11,
        InputFunctions_Aux = 12,
        InputFunctions_Door = 13,
        InputFunctions_DoubleKnock = 14,
        InputFunctions_GlassBreak = 15,
        /// <summary>
        /// Differs from InputFunctions_GlassBreak only in letter case, yet it is a separate value:
        /// 16 against 15.
        /// </summary>
        InputFunctions_Glassbreak = 16,
        InputFunctions_Listen = 17,
        InputFunctions_Pendant = 18,
        InputFunctions_Wire = 19
    }
}
