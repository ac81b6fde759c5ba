/*
 * Gives the receiver supervision times a panel type offers, and separately that panel type's
 * default time as a plain int.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public interface IReceiverSupervisionTimeProvider
    {
        IEnumerable<ReceiverSupervisionTime> GetReceiverSupervisionTimes(PanelType panelType);

        int GetDefaultSupervisionTime(PanelType panelType);
    }
}
