/*
 * Supplies all data plans as a sequence, taking no filter or argument.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public interface IDataPlanProvider
    {
        IEnumerable<DataPlan> GetDataPlans();
    }
}
