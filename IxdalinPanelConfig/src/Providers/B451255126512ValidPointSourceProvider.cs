/*
 * Lists the allowed point sources for each point number. Points 8 and below allow only Local.
 * Points above 8 always get Bus and Radion, get Hardwired when the last digit is 1 to 8, get
 * Wiegand when the panel's wireless type is not None, and get Keypad when the last digit is 1 to
 * 4.
 */
using System.Collections.Generic;
using System.Linq;

using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Providers
{
    public class B451255126512ValidPointSourceProvider : IValidPointSourceProvider
    {
        private readonly WirelessPointTypes _wirelessPointType;

        public B451255126512ValidPointSourceProvider(PanelInfo panelInfo)
        {
            _wirelessPointType = panelInfo.WirelessPointType;
        }

        public IEnumerable<PointSources> GetSourcesForPoint(int pointNumber)
        {
            if (pointNumber <= 8)
            {
                return new List<PointSources> { PointSources.Local };
            }

            var pointSources = new List<PointSources>();

            // Worked examples: point 15 has last digit 5 and yields Bus, Hardwired, optional
            // Wiegand and Radion. Point 20 has last digit 0 and yields only Bus, optional Wiegand
            // and Radion.
            var localPointNumber = pointNumber % 10;

            // It seems that all points 9+ are valid for Bus points
            pointSources.Add(PointSources.Bus);

            // Points 11-18 are hardwired
            if (localPointNumber > 0 && localPointNumber < 9)
            {
                pointSources.Add(PointSources.Hardwired);
            }

            if (_wirelessPointType != WirelessPointTypes.None)
            {
                pointSources.Add(PointSources.Wiegand);
            }

            // Radion is added for every point above 8, whatever the wireless type.
            pointSources.Add(PointSources.Radion);

            // Point 11-14 are keypad-assigned points
            if (localPointNumber > 0 && localPointNumber < 5)
            {
                pointSources.Add(PointSources.Keypad);
            }

            return pointSources;
        }

        public bool IsValidPointSourceForPoint(int pointNumber, PointSources pointSource)
        {
            // Unknown always passes. Any other source is checked by rebuilding the list and
            // searching it with LINQ Contains.
            return pointSource == PointSources.Unknown || GetSourcesForPoint(pointNumber).Contains(pointSource);
        }
    }
}
