/*
 * How a configuration starts: by editing an existing one, or from a default, a template or an
 * existing configuration. The last three names are aliases for 1 to 3.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public enum ConfigurationSources
    {
        EditExistingConfiguration,
        FromDefault,
        FromTemplate,
        FromExistingConfiguration,
        DefaultConfiguration = FromDefault,
        TemplateConfiguration = FromTemplate,
        ExistingInstallerConfiguration = FromExistingConfiguration
    }
}
