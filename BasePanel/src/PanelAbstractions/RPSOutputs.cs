namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// OutputMini model for the BasePanel - As defined/used by RPS
    /// </summary>
    public class RPSOutputs
    {
        /// <summary>
        /// Has no members yet, so it always serializes as an empty object.
        /// </summary>
        public RPSOutputs() { }
    }
}
