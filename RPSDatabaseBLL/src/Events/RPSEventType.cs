/*
 * Names the kinds of list and database change events; the later names are aliases that share the
 * numeric value of an earlier member.
 */
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace RPSDatabase.BLL.Events {
    public enum RPSEventType {
        Add,
        Remove,
        Insert,
        Change,
        StartLongTransaction,
        EndLongTransaction,
        UpdateDB,
        Clear,
        RefreshAll,
        /// <summary>
        /// Each alias equals its target, so a switch cannot have separate cases for both names.
        /// </summary>
        AddItem = Add,
        ChangeItem = Change,
        DeleteItem = Remove,
        ReloadList = RefreshAll,
        Update = Change,
        DBStatusChange = RefreshAll
    }
}
