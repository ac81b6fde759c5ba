/*
 * Reads, writes and validates phone connection settings held in one DTO.
 */
using Ixdalin.PanelConfig.Dtos;

namespace Ixdalin.PanelConfig.Builders
{
    public interface IPhoneConnectionBuilder
    {
        PhoneConnectionInfoDto Get();
        void Set(PhoneConnectionInfoDto connectionInfoDto);
        ValidationResultDto Validate(PhoneConnectionInfoDto connectionInfoDto);
    }
}
