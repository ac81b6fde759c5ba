namespace Ixdalin.AccountAssistant.Model
{
    /// <summary>
    /// What the configuration assistant hands back to its host: whether to show it again at start.
    /// </summary>
    public class ConfigurationWizardResult
    {
        public bool OpenWizardOnApplicationStartup { get; set; }
    }
}
