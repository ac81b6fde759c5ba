using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    /// <summary>
    /// Repository interface to handle PanelConfiguration access on the database
    /// </summary>
    public interface IConfigurationRepository
    {
        /// <summary>
        /// Gets a stored panel configuration from the database
        /// </summary>
        /// <param name="configurationId">The id of the configuration</param>
        /// <returns>Configuration instance</returns>
        PanelConfiguration GetPanelConfiguration(object configurationId);
        
        /// <summary>
        /// Stores a panel configuration in the database
        /// </summary>
        /// <param name="panelConfiguration"></param>
        /// <returns>Configuration ID</returns>
        object SavePanelConfiguration(PanelConfiguration panelConfiguration);

        /// <summary>
        /// Free the session to the repository. Drop and recreate the Repository or preferably the whole dependency to avoid the error in case reuse will be wanted
        /// </summary>
        void CloseSession();
    }
}
