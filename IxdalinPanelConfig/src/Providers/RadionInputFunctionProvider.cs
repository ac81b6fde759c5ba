/*
 * Maps each Radion device type to a fixed array of its input functions and returns that array when
 * asked. The table is static and built once, so every provider instance shares the same mapping.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Providers
{
    /// <summary>
    /// The input functions of each Radion transmitter, in the order of its transmitter inputs, as
    /// the panel image writer (CommonPanel's PointHelper.SetWireLessInputs) stores them. Types
    /// without configurable inputs offer none.
    /// </summary>
    public class RadionInputFunctionProvider : IRadionInputFunctionProvider
    {
        /// <summary>
        /// The table is keyed by device type, so each type appears at most once, and the order
        /// within each array is the input order described above. A type with no entry here produces
        /// no functions rather than an error.
        /// </summary>
        private static readonly Dictionary<RadionDeviceTypes, RadionInputFunction[]> InputFunctions =
            new Dictionary<RadionDeviceTypes, RadionInputFunction[]>
            {
                { RadionDeviceTypes.Keyfob, new[] { RadionInputFunction.InputFunctions_Alarm } },
                { RadionDeviceTypes.OneWay_PIR, new[] { RadionInputFunction.InputFunctions_GlassBreak } },
                { RadionDeviceTypes.OneWay_DC_PIR, new[] { RadionInputFunction.InputFunctions_Aux, RadionInputFunction.InputFunctions_DoubleKnock, RadionInputFunction.InputFunctions_Pendant } },
                { RadionDeviceTypes.OUTDOOR_DC_PIR, new[] { RadionInputFunction.InputFunctions_Aux } },
                { RadionDeviceTypes.OneWay_Door, new[] { RadionInputFunction.InputFunctions_Door } },
                { RadionDeviceTypes.TwoWay_PIR, new[] { RadionInputFunction.InputFunctions_Aux } },
                { RadionDeviceTypes.TwoWay_Door, new[] { RadionInputFunction.InputFunctions_Door } },
                { RadionDeviceTypes.OneWay_Shock, new[] { RadionInputFunction.InputFunctions_Wire } },
                { RadionDeviceTypes.TwoWay_Shock, new[] { RadionInputFunction.InputFunctions_Wire } },
                { RadionDeviceTypes.TwoWay_2Input, new[] { RadionInputFunction.InputFunctions_Aux, RadionInputFunction.InputFunctions_DoubleKnock } },
                { RadionDeviceTypes.OneWay_Shock_Plus, new[] { RadionInputFunction.InputFunctions_AnyAlarm } },
                { RadionDeviceTypes.TwoWay_Wire_Outdoor_Siren, new[] { RadionInputFunction.InputFunctions_Glassbreak } },
                { RadionDeviceTypes.Outdoor_DC_Motion_W_Camera, new[] { RadionInputFunction.InputFunctions_Listen } },
            };

        /// <summary>
        /// For example, OneWay_DC_PIR yields Aux, DoubleKnock and Pendant in that order, while an
        /// unlisted type yields an empty sequence and never null. The stored array itself is
        /// returned, so every caller gets the same shared instance.
        /// </summary>
        public IEnumerable<RadionInputFunction> GetInputFunctions(RadionDeviceTypes deviceType)
        {
            RadionInputFunction[] functions;
            // TryGetValue avoids the KeyNotFoundException that the indexer would throw for an
            // unlisted type.
            return InputFunctions.TryGetValue(deviceType, out functions) ? functions : Enumerable.Empty<RadionInputFunction>();
        }
    }
}
