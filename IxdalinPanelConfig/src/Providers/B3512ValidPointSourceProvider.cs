/*
 * Decides which point sources are allowed for a point number, using the wireless type read from
 * the panel info at construction. GetSourcesForPoint builds the allowed list.
 * IsValidPointSourceForPoint checks a candidate against that list and rebuilds it on every call.
 */
using System.Collections.Generic;
using System.Linq;

using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Providers
{
    public class B3512ValidPointSourceProvider : IValidPointSourceProvider
    {
        private readonly WirelessPointTypes _wirelessPointType;

        public B3512ValidPointSourceProvider(PanelInfo panelInfo)
        {
            _wirelessPointType = panelInfo.WirelessPointType;
        }

        public IEnumerable<PointSources> GetSourcesForPoint(int pointNumber)
        {
            // Points 8 and below, including zero and negatives, allow only Local and skip every
            // later rule.
            if (pointNumber <= 8)
            {
                return new List<PointSources> {PointSources.Local};
            }

            var pointSources = new List<PointSources>();

            // Only the last decimal digit matters from here on, so 12, 22 and 102 are treated
            // alike.
            var localPointNumber = pointNumber % 10;

            pointSources.Add(PointSources.Bus);

            if (_wirelessPointType != WirelessPointTypes.None)
            {
                pointSources.Add(PointSources.Wiegand);
            }

            // Point 11-14 are keypad-assigned points
            if (localPointNumber > 0 && localPointNumber < 5)
            {
                // A last digit of 1 to 4 adds Keypad. Point 12 gives 2 and gets Bus, Wiegand when
                // wireless is set, and Keypad. Point 19 gives 9 and gets no Keypad.
                pointSources.Add(PointSources.Keypad);
            }

            return pointSources;
        }

        public bool IsValidPointSourceForPoint(int pointNumber, PointSources pointSource)
        {
            // Unknown is accepted for any point without consulting the list.
            return pointSource == PointSources.Unknown || GetSourcesForPoint(pointNumber).Contains(pointSource);
        }
    }
}
