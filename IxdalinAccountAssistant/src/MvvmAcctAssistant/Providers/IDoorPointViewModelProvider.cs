/*
 * Contract that checks a point number and picks unassigned entries from a list of point detail
 * view models.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points;
using System.Collections.Generic;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Providers
{
    public interface IDoorPointViewModelProvider
    {
        bool IsActualPoint(int pointNumber);
        IEnumerable<PointInfoViewModelDetail> GetUnassignedPoints(List<PointInfoViewModelDetail> pointInfoViewModelDetails);
    }
}
