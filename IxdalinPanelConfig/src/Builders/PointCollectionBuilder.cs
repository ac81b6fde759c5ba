using System.Collections.Generic;
using System.Collections.ObjectModel;
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validation;

namespace Ixdalin.PanelConfig.Builders
{
    public class PointCollectionBuilder : CollectionBuilder<PointInfo, PointInfoDto>, IPointCollectionBuilder
    {
        public PointCollectionBuilder(IEnumerable<PointInfo> pointInfos, ReadOnlyCollection<PointIndexDescription> pointIndexDescriptions,
            ReadOnlyCollection<RadionDeviceTypes> radionDeviceTypes, IMapper mapper, ICollectionValidator<PointInfo> validator,
            IRadionInputFunctionProvider radionInputFunctionProvider, IValidPointSourceProvider validPointSourceProvider)
            : base(pointInfos, mapper, validator)
        {
            PointIndexDescriptions = pointIndexDescriptions;
            RadionDeviceTypes = radionDeviceTypes;
            RadionInputFunctionProvider = radionInputFunctionProvider;
            ValidPointSourceProvider = validPointSourceProvider;
        }

        public IReadOnlyCollection<PointIndexDescription> PointIndexDescriptions { get; }
        public IRadionInputFunctionProvider RadionInputFunctionProvider { get; }
        public IValidPointSourceProvider ValidPointSourceProvider { get; }
        public IReadOnlyCollection<RadionDeviceTypes> RadionDeviceTypes { get; set; }
    }
}
