/*
 * Gives the input functions that apply to one Radion device type, as a sequence of
 * RadionInputFunction values.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public interface IRadionInputFunctionProvider
    {
        IEnumerable<RadionInputFunction> GetInputFunctions(RadionDeviceTypes deviceType);
    }
}
