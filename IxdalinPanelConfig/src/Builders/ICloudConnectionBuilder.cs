/*
 * Declares reading, writing and validating cloud connection settings as one DTO, with validation
 * returning a result DTO.
 */
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Builders
{
    public interface ICloudConnectionBuilder
    {
        CloudConnectionInfoDto Get();
        void Set(CloudConnectionInfoDto connectionInfoDto);
        ValidationResultDto Validate(CloudConnectionInfoDto connectionInfoDto);
    }
}
