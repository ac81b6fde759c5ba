using AutoMapper;
using FluentValidation;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Builders
{
    public class PhoneConnectionBuilder : SectionBuilder<PhoneConnectionInfo, PhoneConnectionInfoDto>, IPhoneConnectionBuilder
    {
        public PhoneConnectionBuilder(PhoneConnectionInfo connectionInfo, IMapper mapper, IValidator<PhoneConnectionInfo> validator)
            : base(connectionInfo, mapper, validator)
        {
        }
    }
}
