/*
 * Contract for cellular data plans, keyed by a radio's MEID and a numeric plan id. Most operations
 * are offered both as a blocking call and as a Task-returning Async twin; ActivateRadio has only
 * the blocking form.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public interface IDataPlanService
    {
        bool Authenticate();

        Task<bool> AuthenticateAsync();

        CellularConnectionInfo GetCellularDataForMeid(string meid);

        Task<CellularConnectionInfo> GetCellularDataForMeidAsync(string meid);

        IEnumerable<DataPlan> GetDataPlans();

        Task<IEnumerable<DataPlan>> GetDataPlansAsync();

        /// <summary>
        /// This overload takes a plan id yet still returns a sequence of plans rather than a single
        /// one.
        /// </summary>
        IEnumerable<DataPlan> GetDataPlans(int planId);

        Task<IEnumerable<DataPlan>> GetDataPlansAsync(int planId);

        void SetPlan(string meid, int planId);

        Task SetPlanAsync(string meid, int planId);

        IEnumerable<IpSegment> GetIpSegments(int planId);

        Task<IEnumerable<IpSegment>> GetIpSegmentsAsync(int planId);

        void ActivateRadio(string meid, string ipSegment, int planId, string field1Description, string field2Description);
    }
}
