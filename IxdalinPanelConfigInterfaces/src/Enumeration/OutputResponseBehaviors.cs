namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    /// <summary>
    /// None is 0, the default when no response is set.
    /// </summary>
    public enum OutputResponseBehaviors
    {
        None,
        ActivateOnFault,
        LatchOnAlarm,

        // The image's three output response codes, as the image reader and writer name them.
        Immediate = None,
        On_Closing = ActivateOnFault,
        On_Restoral = LatchOnAlarm,
        Panel = None,
        Area = ActivateOnFault,
        Point = LatchOnAlarm
    }
}
