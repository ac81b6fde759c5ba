using AutoMapper;
using FluentValidation;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Builders
{
    public class CloudConnectionBuilder : SectionBuilder<CloudConnectionInfo, CloudConnectionInfoDto>, ICloudConnectionBuilder
    {
        public CloudConnectionBuilder(CloudConnectionInfo connectionInfo, IMapper mapper, IValidator<CloudConnectionInfo> validator)
            : base(connectionInfo, mapper, validator)
        {
        }
    }
}
