using System.Threading.Tasks;

namespace BasePanel.Utils
{
    /// <summary>
    /// Asynchronous check that a connection is acceptable; the awaited result decides whether to
    /// proceed.
    /// </summary>
    public delegate Task<bool> ValidConnection(PanelConnectionEventArgs e);

    /// <summary>
    /// This event will be triggered when a ProgressMessage has to be sent
    /// while doing something to show the progress in the UI
    /// </summary>
    /// <param name="e"></param>
    public delegate void ReportProgressEvent(PanelEventArgs e);

    /// <summary>
    /// This event will be triggered to inform subscribers about the panel status
    /// </summary>
    /// <param name="e"></param>
    public delegate Task PanelStatusEvent(PanelEventArgs e);

    /// <summary>
    /// Kinds of validation a caller can request before an operation.
    /// </summary>
    public enum ValidRequireType
    {
        CHECK_DATA_LOCK,
        // Names the panel classes switch on for the same data lock check.
        None = CHECK_DATA_LOCK,
        DATALOCK = CHECK_DATA_LOCK,
        DatalockCoded = CHECK_DATA_LOCK,
        CheckDataLock = CHECK_DATA_LOCK,
    }

    /// <summary>
    /// Explicit values keep status codes stable for subscribers that compare numbers.
    /// </summary>
    public enum PanelStatusType
    {
        STATUS_MSG = 0,
        PANEL_BUSY = 1,
        PANEL_OFFLINE = 2,
        PANEL_RETRY_CONNECT = 3,
        DATALOCK_INVALID = 4,
        CONFIG_ERROR = 5,
        PANEL_CONNECTED = 6,
        /// <summary>
        /// Start and finish update statuses are sent as a pair around a panel update.
        /// </summary>
        PANEL_START_UPDATE = 7,
        PANEL_FINISH_UPDATE = 8,
        // Names the scheduler reads for the same states.
        INPROGRESS = STATUS_MSG,
        CONNECTED_BY_OTHER = PANEL_BUSY,
        DATALOCKED = DATALOCK_INVALID
    }
}
