/*
 * Declares an empty public class with no fields or methods.
 */
namespace Ixdalin.PanelConfig.Providers
{
    public class CapacitiesProvider
    {
    }
}
