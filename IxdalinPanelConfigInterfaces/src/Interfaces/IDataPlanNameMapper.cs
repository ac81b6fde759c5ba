/*
 * Turns a data plan's short name into its full name, as plain strings.
 */
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public interface IDataPlanNameMapper
    {
        string GetFullName(string shortName);
    }
}
