/*
 * Answers which point sources a given point number accepts, either as the full list or as a yes/no
 * check for one source.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public interface IValidPointSourceProvider
    {
        IEnumerable<PointSources> GetSourcesForPoint(int pointNumber);

        bool IsValidPointSourceForPoint(int pointNumber, PointSources pointSource);
    }
}
