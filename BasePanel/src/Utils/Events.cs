/*
 * Delegates for panel status and progress events, both taking plain EventArgs, and the panel
 * status kinds, numbered 0 to 7 in order.
 */
using System;
using BasePanel.Commands.Reply;

namespace BasePanel.Utils {
    public delegate void PanelStatusEvent(EventArgs e);

    public delegate void ReportProgressEvent(EventArgs e);

    public enum PanelStatusType {
        STATUS_MSG,
        PANEL_BUSY,
        PANEL_OFFLINE,
        PANEL_RETRY_CONNECT,
        DATALOCK_INVALID,
        PANEL_CONNECTED,
        PANEL_START_UPDATE,
        PANEL_FINISH_UPDATE
    }
}
