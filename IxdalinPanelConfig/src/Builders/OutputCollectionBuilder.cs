using System.Collections.Generic;
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validation;

namespace Ixdalin.PanelConfig.Builders
{
    public class OutputCollectionBuilder : CollectionBuilder<OutputInfo, OutputInfoDto>, IOutputCollectionBuilder
    {
        public OutputCollectionBuilder(IEnumerable<OutputInfo> outputInfos, IMapper mapper, ICollectionValidator<OutputInfo> validator)
            : base(outputInfos, mapper, validator)
        {
        }
    }
}
