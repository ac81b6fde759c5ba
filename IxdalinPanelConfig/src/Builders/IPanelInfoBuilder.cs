/*
 * Reads, writes and validates the panel info DTO, and exposes the allowed keypad languages and a
 * time zone data provider.
 */
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using System.Collections.Generic;

namespace Ixdalin.PanelConfig.Builders
{
    public interface IPanelInfoBuilder
    {
        IEnumerable<KeypadLanguages> ValidKeypadLanguages { get; }
        ITimeZoneDataProvider TimeZoneDataProvider { get; }
        PanelInfoDto Get();
        void Set(PanelInfoDto panelInfoDto);
        ValidationResultDto Validate(PanelInfoDto panelInfoDto);
    }
}
