/*
 * Creates ConfigurationBuilderApi instances, either from a panel type's defaults or from an
 * existing configuration identifier. Each method returns the concrete class rather than the
 * interface.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;

namespace Ixdalin.PanelConfig
{
    public interface IConfigurationBuilderFactory
    {
        ConfigurationBuilderApi MakeFromDefault(PanelType panelType);
        ConfigurationBuilderApi MakeFromExistingConfiguration(object configurationId);
        ConfigurationBuilderApi EditExistingConfiguration(object configurationId);
    }
}
