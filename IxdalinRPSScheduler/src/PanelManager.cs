using BasePanel;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef.Models;
using NLog;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixdalin.RPS.Scheduler
{
    /// <summary>
    /// <para>Class: PanelManager</para>
    /// <para>Purpose: the connectivity of each panel (stored settings or the default priorities), one
    /// ControlPanel per panel with its lock events, and the VPN and normal update locks of all panels.</para>
    /// </summary>
    public class PanelManager
    {
        private static PanelManager instance;
        private static readonly object lockInstance = new object();

        private readonly ConcurrentDictionary<string, ControlPanel> controlPanels = new ConcurrentDictionary<string, ControlPanel>();
        private readonly UtilityHelper utilityHelper = UtilityHelper.GetInstance();
        private readonly UpdateLockManager updateLockManager = UpdateLockManager.GetInstance();

        public static PanelManager GetInstance()
        {
            lock (lockInstance)
            {
                if (instance == null)
                {
                    instance = new PanelManager();
                }
                return instance;
            }
        }

        #region Connectivity

        /// <summary>
        /// The stored connectivity of the panel; a panel without one uses the first default
        /// priority and no VPN.
        /// </summary>
        public async Task<Connectivity> GetConnectionInfoAsync(string guid)
        {
            Connectivity connectivity;
            if (!utilityHelper.GetConnectivity().TryGetValue(guid, out connectivity))
            {
                connectivity = new Connectivity
                {
                    GUID = guid,
                    ConnectType = utilityHelper.GetConnectionDefault().FirstConnection,
                    VPN = new VPNModel { useVPN = false, vpnID = "" }
                };
            }
            if (connectivity.VPN == null)
            {
                connectivity.VPN = new VPNModel { useVPN = false, vpnID = "" };
            }
            (await GetControlPanelAsync(guid)).SetConnectType(connectivity);
            return connectivity;
        }

        public List<Connectivity> GetConnectionInfo()
        {
            return utilityHelper.GetConnectivity().Values.ToList();
        }

        public async Task SetConnectionInfoAsync(List<Connectivity> connectivities)
        {
            utilityHelper.UpdateConnectivity(connectivities);
            foreach (var connectivity in connectivities)
            {
                (await GetControlPanelAsync(connectivity.GUID)).SetConnectType(connectivity);
            }
        }

        public async Task RemoveConnectionInfoAsync(string guid)
        {
            utilityHelper.RemoveConnectivity(guid);
            (await GetControlPanelAsync(guid)).SetConnectType(null);
        }

        public ConnectionDefault GetConnectionDefault()
        {
            return utilityHelper.GetConnectionDefault();
        }

        /// <summary>
        /// Returns false, and stores nothing, when two priorities are the same.
        /// </summary>
        public bool SetConnectionDefault(ConnectionDefault connectionDefault)
        {
            if (connectionDefault == null || !connectionDefault.CheckConflict())
            {
                return false;
            }
            utilityHelper.UpdateConnectionDefault(connectionDefault);
            return true;
        }

        #endregion

        #region Control panels

        /// <summary>
        /// The ControlPanel of the panel, created on first use; a new one takes its users from
        /// the given panel instance.
        /// </summary>
        public async Task<ControlPanel> GetControlPanelAsync(string guid, STBasePanel stPanel = null)
        {
            bool created = false;
            var cp = controlPanels.GetOrAdd(guid, g => { created = true; return new ControlPanel { GUID = g }; });
            if (created && stPanel != null)
            {
                await cp.UpdateUsersAsync(stPanel.GetAllUsers()).ConfigureAwait(false);
            }
            return cp;
        }

        /// <summary>
        /// Drops the ControlPanel of the panel; true if there was one.
        /// </summary>
        public Task<bool> RemoveAsync(string guid)
        {
            ControlPanel cp;
            bool removed = controlPanels.TryRemove(guid, out cp);
            cp?.Dispose();
            return Task.FromResult(removed);
        }

        /// <summary>
        /// The finish event of the task that last took the panel, or null when none is pending.
        /// </summary>
        public async Task<WaitHandle> GetPanelLockAsync(string guid, ILogger logger)
        {
            return await (await GetControlPanelAsync(guid)).GetLockEventAsync(logger);
        }

        public async Task AddPanelLocksAsync(string guid, ManualResetEvent e, ILogger logger)
        {
            await (await GetControlPanelAsync(guid)).AddLockEventAsync(e, logger);
        }

        #endregion

        #region VPN and update locks

        /// <summary>
        /// The lock of the VPN update that started last, which stays held; null when none runs.
        /// </summary>
        public Task<ManualResetEvent> GetLastVPNLockAsync()
        {
            return PeekLastAsync(UpdateLockManager.UpdateType.VPN);
        }

        /// <summary>
        /// The lock of the normal update that started last, which stays held; null when none runs.
        /// </summary>
        public Task<ManualResetEvent> GetLastUpdateLockAsync()
        {
            return PeekLastAsync(UpdateLockManager.UpdateType.Normal);
        }

        /// <summary>
        /// A new held lock for a VPN update; SetVPNLockEventAsync releases it.
        /// </summary>
        public Task<ManualResetEvent> GetVPNLockEventAsync()
        {
            return NewLockAsync(UpdateLockManager.UpdateType.VPN);
        }

        /// <summary>
        /// A new held lock for a normal update; SetUpdateLockEventAsync releases it.
        /// </summary>
        public Task<ManualResetEvent> GetUpdateLockEventAsync()
        {
            return NewLockAsync(UpdateLockManager.UpdateType.Normal);
        }

        public Task SetVPNLockEventAsync(ManualResetEvent e)
        {
            return ReleaseLockAsync(e, UpdateLockManager.UpdateType.VPN);
        }

        public Task SetUpdateLockEventAsync(ManualResetEvent e)
        {
            return ReleaseLockAsync(e, UpdateLockManager.UpdateType.Normal);
        }

        private async Task<ManualResetEvent> PeekLastAsync(UpdateLockManager.UpdateType type)
        {
            var last = await updateLockManager.QueryLastAsync(type);
            if (last != null)
            {
                await updateLockManager.UpdateAsync(last, type);
            }
            return last;
        }

        private async Task<ManualResetEvent> NewLockAsync(UpdateLockManager.UpdateType type)
        {
            var e = new ManualResetEvent(false);
            await updateLockManager.UpdateAsync(e, type);
            return e;
        }

        private async Task ReleaseLockAsync(ManualResetEvent e, UpdateLockManager.UpdateType type)
        {
            if (e == null)
            {
                return;
            }
            e.Set();
            await updateLockManager.RemoveAsync(e, type);
        }

        #endregion
    }
}
