/*
 * Records which configuration source an item came from, together with an untyped identifier inside
 * that source.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class ConfigurationMetadata
    {
        public ConfigurationSources ConfigurationSource { get; set; }
        public object ConfigurationSourceId { get; set; }
    }
}
