/*
 * Reads, writes and validates reporting info, and lists the report formats and receiver numbers
 * that can be chosen.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Dtos.Reporting;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Builders
{
    public interface IReportingInfoBuilder
    {
        ReportingInfoDto Get();
        void Set(ReportingInfoDto reportingInfoDto);

        IEnumerable<ReportingFormats> AvailableReportFormats { get; }
        /// <summary>
        /// Receivers are identified by plain integer numbers.
        /// </summary>
        IEnumerable<int> AvailableReceiverNumbers { get; }

        ValidationResultDto Validate(ReportingInfoDto reportingInfoDto);
    }
}
