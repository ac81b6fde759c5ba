using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Providers
{
    /// <summary>
    /// This compiles with an empty body, so IRadionInputFunctionProvider has no members to
    /// implement here.
    /// </summary>
    public class RadionInputFunctionProvider : IRadionInputFunctionProvider
    {
    }
}
