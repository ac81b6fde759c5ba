using System.Threading.Tasks;

namespace Ixdalin.RPS.ServicesDef.Models
{
    /// <summary>
    /// Separate from System.Threading.Tasks.TaskStatus despite the imported namespace; references
    /// to TaskStatus in this namespace resolve to this enum.
    /// </summary>
    public enum TaskStatus
    {
        SUCCESS_FINISHED = 0
    }

    public enum ActionType
    {
        /// <summary>
        /// Values start at 1, so a default or zero value matches no action state.
        /// </summary>
        PENDING = 1,
        UPDATING = 2,
        RETRYING = 3,
        CANCELLING = 4,
        CANCELLED = 5,
        FAILED = 6,
        SUCCEED = 7,
        SUBSCRIBE = 8,
        UNSUBSCRIBE = 9,
        COMPLETED = 10
    }
    public enum PriorityType
    {
        HIGH = 1,
        NORMAL = 2
    }

    public enum ConnectType
    {
        IP = 1,
        CELLULAR = 2,
        WEBCONNECT_CELL = 3,
        CLOUD = 4
    }

    public enum TaskAction
    {
        CANCEL = 1,
        RETRY = 2,
        COMPLETED = 3
    }

    public enum DeleteUsersActionType
    {
        /// <summary>
        /// 0 is the default, so an unset value means a reset to default rather than a deletion.
        /// </summary>
        ResetDefault = 0,
        DeleteAll = 1,
        DeleteAllKeepInstaller = 2,
        ResetDefaultKeepInstaller = 3
    }
    public enum TaskType
    {
        Basic = 0,
        Information = 1
    }

    #region RPS API enumeration

    /// <summary>
    /// Option setting for sync behavior
    /// </summary>
    public enum OperationMode
    {
        /// <summary>
        /// Controls whether the database, the panel, or both are written and in which order; the
        /// default 0 never touches the panel.
        /// </summary>
        UpdateDBOnly = 0,
        UpdateDBFirst = 1,
        UpdatePanelFirst = 2,
        UpdatePanelOnly = 3
    }

    /// <summary>
    /// option setting for event subscription.
    /// </summary>
    public enum SubscribeType
    {
        SUBSCRIBE = 1,
        UNSUBSCRIBE = 2
    }

    public enum EventType
    {
        ALL = 1,
        ONLY_RESULT = 2,
        ONLY_ERROR = 3
    }

    public enum LanguageTypes
    {
        FIRST = 1,
        SECOND = 2,
        /// <summary>
        /// TOTAL is a count, not a language; don't treat it as a selectable value.
        /// </summary>
        TOTAL = 3
    }

    public enum RemoteAccessTypes
    {
        /// <summary>
        /// Enabled is 0, so an unset value reads as enabled.
        /// </summary>
        Enabled = 0,
        Disabled = 1,
        NotAvailable = 2
    }

    public enum ResultType
    {
        OK = 0,
        BadRequest = 1,
        Forbidden = 2,
        Error = 3
    }
    #endregion

    public static class EngineerModel
    {
        /// <summary>
        /// Global mutable switch shared by the whole process; it starts off.
        /// </summary>
        public static bool DEBUG_MODE = false;
    }
}
