namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum BuzzOnFaultBehaviors
    {
        /// <summary>
        /// NoBuzz is 0, the default when no behavior is set.
        /// </summary>
        NoBuzz,
        BuzzUntilRestoredAndAcked,
        BuzzUntilAcked,
        BuzzUntilRestored
    }
}
