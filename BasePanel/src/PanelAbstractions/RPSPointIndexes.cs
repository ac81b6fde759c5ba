namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Has no members, so it always serializes as an empty object.
    /// </summary>
    public class RPSPointIndexes
    {
    }
}
