using System.Collections.Generic;
using System.Linq;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Providers
{
    /// <summary>
    /// Points a door's contact can use: a real point number (the image stores 65535 for none) whose
    /// point has no source assigned yet.
    /// </summary>
    public class DoorPointViewModelProvider : IDoorPointViewModelProvider
    {
        public const int NoPoint = 65535;

        public bool IsActualPoint(int pointNumber)
        {
            return pointNumber > 0 && pointNumber < NoPoint;
        }

        public IEnumerable<PointInfoViewModelDetail> GetUnassignedPoints(List<PointInfoViewModelDetail> pointInfoViewModelDetails)
        {
            return pointInfoViewModelDetails.Where(p => IsActualPoint(p.Number) && p.PointSource == PointSources.Unassigned);
        }
    }
}
