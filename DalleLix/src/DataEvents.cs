/*
 * Declares a dispatch-based COM event interface for receive and USB-state notifications.
 */
using System.Runtime.InteropServices;

namespace DalleLix
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DataEvents
    {
        void OnReceive();
        void OnUSBStateChange();
    }
}
