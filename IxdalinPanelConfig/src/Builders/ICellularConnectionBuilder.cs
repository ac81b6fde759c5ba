/*
 * Declares getting, setting and validating cellular connection settings held in one DTO, and
 * exposes a data plan service to callers.
 */
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Builders
{
    public interface ICellularConnectionBuilder
    {
        IDataPlanService DataPlanService { get; }

        CellularConnectionInfoDto Get();
        void Set(CellularConnectionInfoDto connectionInfo);
        ValidationResultDto Validate(CellularConnectionInfoDto connectionInfo);
    }
}
