using Ixdalin.AccountAssistant.Model;
using Ixdalin.PanelConfig.Dtos;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant
{
    /// <summary>
    /// Modal window contract. Callers read ConfigurationWizardResult after ShowDialog returns. The
    /// result is settable, so the window or a test double can assign it.
    /// </summary>
    public interface IConfigurationWindow
    {
        /// <summary>
        /// You can call a backdoor method here, but it's much cleaner to have a single area with all 
        /// relevant information coming back.  No digging "around" the window to get it.
        /// Hence, the configurationwizardresult.
        /// </summary>
        ConfigurationWizardResult ConfigurationWizardResult { get; set; }

        /// <summary>
        /// Since our MainWindow is a WPF window object, we need an external method to activate it (since it is a modal dialog).
        /// </summary>
        /// <returns></returns>
        bool? ShowDialog();
    }
}
