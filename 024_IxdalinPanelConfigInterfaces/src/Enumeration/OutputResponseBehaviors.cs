namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    /// <summary>
    /// None is 0, the default when no response is set.
    /// </summary>
    public enum OutputResponseBehaviors { None, ActivateOnFault, LatchOnAlarm }
}
