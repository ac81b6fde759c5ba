using BasePanel;
using BasePanel.PanelAbstractions;
using RPSDatabase.BLL.DTO;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixdalin.RPS.Scheduler
{
    /// <summary>
    /// <para>Class: PanelInstanceManager</para>
    /// <para>Purpose: Keep all the initialized panel instance STBasepanel. </para>
    /// </summary>
    public class PanelInstanceManager : IDisposable
    {
        /// <summary>
        /// events to handle the panel dto notification
        /// </summary>
        /// <param name="status">a panel cache</param>
        private delegate void StatusHandle(PanelCache status);

        /// <summary>
        /// Thread safe dictionary to store all the initializude panle instance
        /// </summary>
        private ConcurrentDictionary<string, STBasePanel> stPanelList = new ConcurrentDictionary<string, STBasePanel>();

        /// <summary>
        /// singleton instance
        /// </summary>
        private static PanelInstanceManager instance;

        /// <summary>
        /// Semaphore slim for stPanel access sync
        /// </summary>
        private static SemaphoreSlim _sem = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Singleton instance
        /// </summary>
        /// <returns></returns>
        public static PanelInstanceManager GetInstance()
        {
            if (instance == null)
            {
                instance = new PanelInstanceManager();
            }
            return instance;
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="guid">The panel GUID</param>
        /// <param name="stPanel">A STBasePanel to be updated</param>
        /// <returns>Returns true if the update is successful</returns>
        public async Task<bool> UpdateAsync(string guid, STBasePanel stPanel)
        {
            try
            {
                // The semaphore keeps the syncing check and the replace atomic with respect to
                // other calls on this manager.
                await _sem.WaitAsync();
                // LastUpdate is stamped on the new instance before the check, so it is set even
                // when the update is rejected.
                bool ret = false;
                //update timestamp
                stPanel.LastUpdate = DateTime.Now;
                //try get a panel with specified guid
                STBasePanel t = null;
                // A stored panel that is syncing is not replaced. The call returns false and the
                // caller's instance is not stored.
                if (stPanelList.TryGetValue(guid, out t))
                {
                    //update if the panel is not syncing
                    if (!stPanelList[guid].IsSyncing)
                    {
                        //update stpanel
                        ret = stPanelList.TryUpdate(guid, stPanel, t);

                    }
                }//if panel is not exist try add
                else
                {
                    // TryAdd returns false only if the key appears concurrently, which the
                    // semaphore already rules out for callers of this class.
                    ret = stPanelList.TryAdd(guid, stPanel);
                }


                return ret;
            }
            finally
            {
                _sem.Release();
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="panelID">Panel GUID to be removed</param>
        /// <returns>Returns true if removed</returns>
        public async Task<bool> RemoveAsync(string panelID)
        {
            try
            {
                await _sem.WaitAsync();
                //try remove panel
                STBasePanel s;
                // The removed instance is disposed because the manager owns it once stored.
                bool result = stPanelList.TryRemove(panelID, out s);
                //release if found
                if (s != null)
                {
                    //release panel object
                    s.Dispose();
                }
                return result;
            }
            finally
            {
                _sem.Release();
            }

        }

        /// <summary>
        /// Query all : returns all the initialized and uploaded panels
        /// </summary>
        /// <returns>List of STBasePanel</returns>
        public async Task<List<STBasePanel>> QueryAllAsync()
        {
            try
            {
                await _sem.WaitAsync();
                // Returns a copy of the instances, so the caller's list doesn't track later
                // updates.
                return stPanelList.Values.ToList();
            }
            finally
            {
                _sem.Release();
            }
        }

        /// <summary>
        /// Query the specified panel stpanel instance
        /// </summary>
        /// <param name="panelID">The specified panle GUID</param>
        /// <returns>STBasePanel</returns>
        public async Task<STBasePanel> QueryAsync(string panelID)
        {
            try
            {
                STBasePanel result = null;
                await _sem.WaitAsync();
                //try get the panel
                stPanelList.TryGetValue(panelID, out result);
                // Returns null when no panel is stored under this GUID.
                return result;
            }
            finally
            {
                _sem.Release();
            }
        }

        #region IDisposable Support
        private bool disposed = false;

        ~PanelInstanceManager()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Unlike RemoveAsync, clearing does not dispose the stored panel instances.
                    stPanelList.Clear();
                };

                disposed = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }


}
