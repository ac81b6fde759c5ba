using AutoMapper;
using FluentValidation;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Builders
{
    public class CellularConnectionBuilder : SectionBuilder<CellularConnectionInfo, CellularConnectionInfoDto>, ICellularConnectionBuilder
    {
        public CellularConnectionBuilder(CellularConnectionInfo connectionInfo, IMapper mapper, IValidator<CellularConnectionInfo> validator,
            IDataPlanService dataPlanService)
            : base(connectionInfo, mapper, validator)
        {
            DataPlanService = dataPlanService;
        }

        /// <summary>
        /// The carrier portal the cellular page looks up data plans and activates radios with.
        /// </summary>
        public IDataPlanService DataPlanService { get; }
    }
}
