using System.Collections.Generic;
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validation;

namespace Ixdalin.PanelConfig.Builders
{
    public class AreaCollectionBuilder : CollectionBuilder<AreaInfo, AreaInfoDto>, IAreaCollectionBuilder
    {
        private readonly IOutputCollectionBuilder _outputCollectionBuilder;

        public AreaCollectionBuilder(IEnumerable<AreaInfo> areaInfos, IMapper mapper, ICollectionValidator<AreaInfo> validator,
            IOutputCollectionBuilder outputCollectionBuilder)
            : base(areaInfos, mapper, validator)
        {
            _outputCollectionBuilder = outputCollectionBuilder;
        }

        /// <summary>
        /// The outputs an area can be assigned to, as the outputs editor currently holds them.
        /// </summary>
        public IReadOnlyCollection<OutputInfoDto> OutputList => _outputCollectionBuilder.Get();
    }
}
