using System.Collections.Generic;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;

namespace UMM.Locks
{
    /// <summary>Outcome of <see cref="LockedPanels.CheckAndLock"/> as the user mappings view reads it.</summary>
    public enum LockResults { NotLocked, Locked }

    /// <summary>
    /// Panel locks of the RPS database (one row per locked panel, naming the operator that holds it), by panel
    /// and operator name. The panels this program locked in this session are remembered, so a lock our operator
    /// holds from elsewhere is told apart and left in place.
    /// </summary>
    public static class LockedPanels
    {
        public enum State { UnLocked, LockedByUs, LockedByUsExternally, LockedByOther }

        public enum LockType { Failed, Locked }

        /// <summary>The result of a lock attempt, read by each caller as the enum it uses.</summary>
        public sealed class CheckResult
        {
            internal CheckResult(State state) { Value = state; }
            public State Value { get; }
            public static implicit operator State(CheckResult r) => r.Value;
            public static implicit operator LockType(CheckResult r) => r.Value == State.LockedByOther ? LockType.Failed : LockType.Locked;
            public static implicit operator LockResults(CheckResult r) => r.Value == State.LockedByOther ? LockResults.NotLocked : LockResults.Locked;
        }

        // Panel GUIDs locked by this program in this session, with the operator GUID that holds each.
        private static readonly Dictionary<string, string> _ourLocks = new Dictionary<string, string>();

        /// <summary>
        /// Returns the panel's lock state for the operator as it was before the call. When the panel is free and
        /// <paramref name="lockIfFree"/> is set, the operator takes its lock.
        /// </summary>
        public static CheckResult CheckAndLock(string panelName, string operatorName, bool lockIfFree)
        {
            string panelGUID = PanelGUID(panelName);
            OperatorDTO op = string.IsNullOrWhiteSpace(operatorName) ? null : RPSOperator.GetOperator(operatorName);
            string operatorGUID = op?.GUID;
            if (panelGUID == null || string.IsNullOrWhiteSpace(operatorGUID))
            {
                return new CheckResult(State.UnLocked);
            }
            State state = LockedState(panelName, operatorGUID);
            if (state == State.UnLocked && lockIfFree)
            {
                RPSPanelLock.LockPanel(operatorGUID, panelGUID);
                if (RPSPanelLock.LockedBy(panelGUID) == operatorGUID)
                {
                    lock (_ourLocks) _ourLocks[panelGUID] = operatorGUID;
                }
                else
                {
                    state = State.LockedByOther;
                }
            }
            return new CheckResult(state);
        }

        public static State LockedState(string panelName, string operatorGUID)
        {
            string panelGUID = PanelGUID(panelName);
            string holder = panelGUID == null ? string.Empty : RPSPanelLock.LockedBy(panelGUID);
            if (string.IsNullOrEmpty(holder))
            {
                return State.UnLocked;
            }
            if (holder != operatorGUID)
            {
                return State.LockedByOther;
            }
            lock (_ourLocks)
            {
                return _ourLocks.ContainsKey(panelGUID) ? State.LockedByUs : State.LockedByUsExternally;
            }
        }

        /// <summary>The user name of the operator holding the panel's lock (its GUID when no operator has it); empty when the panel is free.</summary>
        public static string LockedBy(string panelName)
        {
            string panelGUID = PanelGUID(panelName);
            string holder = panelGUID == null ? string.Empty : RPSPanelLock.LockedBy(panelGUID);
            if (string.IsNullOrEmpty(holder))
            {
                return string.Empty;
            }
            OperatorDTO op = RPSOperator.GetOperatorByGUID(holder);
            return (op != null && !string.IsNullOrWhiteSpace(op.UserName)) ? op.UserName : holder;
        }

        /// <summary>Releases a lock this session took; with <paramref name="anyHolder"/> set, whoever holds it.</summary>
        public static void Unlock(string panelName, bool anyHolder)
        {
            string panelGUID = PanelGUID(panelName);
            if (panelGUID == null)
            {
                return;
            }
            bool ours;
            lock (_ourLocks) ours = _ourLocks.Remove(panelGUID);
            if (ours || anyHolder)
            {
                RPSPanelLock.Unlock(panelGUID);
            }
        }

        /// <summary>Releases the panel's lock when the given operator holds it.</summary>
        public static void Unlock(string panelName, string operatorGUID)
        {
            string panelGUID = PanelGUID(panelName);
            if (panelGUID == null || string.IsNullOrWhiteSpace(operatorGUID))
            {
                return;
            }
            if (RPSPanelLock.LockedBy(panelGUID) == operatorGUID)
            {
                RPSPanelLock.Unlock(panelGUID);
            }
            lock (_ourLocks) _ourLocks.Remove(panelGUID);
        }

        /// <summary>
        /// Releases the locks this session took for the operator; with <paramref name="includeExternal"/> set,
        /// every lock the operator holds. Without an operator (no login yet) there is nothing to release.
        /// </summary>
        public static void UnlockAll(string operatorGUID, bool includeExternal)
        {
            if (string.IsNullOrWhiteSpace(operatorGUID) || !EFManager.IsConnected())
            {
                return;
            }
            List<string> panels = new List<string>();
            if (includeExternal)
            {
                foreach (LockPanelDTO one in RPSPanelLock.GetAll())
                {
                    if (one.OperatorGUID == operatorGUID) panels.Add(one.PanelGUID);
                }
            }
            lock (_ourLocks)
            {
                foreach (KeyValuePair<string, string> one in _ourLocks)
                {
                    if (one.Value == operatorGUID && !panels.Contains(one.Key)) panels.Add(one.Key);
                }
            }
            foreach (string panelGUID in panels)
            {
                if (RPSPanelLock.LockedBy(panelGUID) == operatorGUID)
                {
                    RPSPanelLock.Unlock(panelGUID);
                }
                lock (_ourLocks) _ourLocks.Remove(panelGUID);
            }
        }

        private static string PanelGUID(string panelName)
        {
            if (string.IsNullOrWhiteSpace(panelName))
            {
                return null;
            }
            PanelDTO panel = RPSPanel.GetPanelByName(panelName);
            return panel?.GUID;
        }
    }
}
