/*
 * Exposes the reporting formats on offer and the receiver numbers that may be chosen, both as
 * read-only sequences.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public interface IReportingProvider
    {
        IEnumerable<ReportingFormats> AvailableReportingFormats { get; }

        // ONLY for SiaDc09_TCP and CSV
        IEnumerable<int> AvailableReceiverNumbers { get; }
    }
}
