namespace Ixdalin.RPS.ServicesDef.Models
{
    /// <summary>
    /// Marks the models that carry one panel item (a user) as a task attribute.
    /// </summary>
    public interface IPanelAttribute
    {
    }
}
