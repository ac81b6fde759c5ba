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
        BuzzUntilRestored,

        // The image's four buzz codes, as the image reader and writer name them.
        Never = NoBuzz,
        On_Closing = BuzzUntilRestoredAndAcked,
        On_Restoral = BuzzUntilAcked,
        Always = BuzzUntilRestored,
        AreaSounder = NoBuzz,
        PanelSounder = BuzzUntilRestoredAndAcked,
        PointFaultBuzzer = BuzzUntilAcked,
        PointSounder = BuzzUntilRestored
    }
}
