using Ixdalin.RPS.Scheduler.RPSTasks;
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
    /// <para>Class: PanelDtoManager</para>
    /// <para>Purposr: keep all the panel dto(minimum information of panel) in memory. </para>
    /// </summary>
    public class PanelDtoManager:IDisposable
    {
        /// <summary>
        /// events to handle the panel dto notification
        /// </summary>
        /// <param name="status">a panel cache</param>
        private delegate void StatusHandle(PanelCache status);

        /// <summary>
        /// All panel dto will be store in this list
        /// </summary>
        private ConcurrentDictionary<string, PanelCache> panelList = new ConcurrentDictionary<string, PanelCache>();

        /// <summary>
        /// Panel dto manager is a singleton class
        /// </summary>
        private static PanelDtoManager instance;

        //semaphoreslim for panel dto access sync
        private static SemaphoreSlim _sem = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Singleton
        /// </summary>
        /// <returns></returns>
        public static PanelDtoManager GetInstance()
        {
            if (instance == null)
            {
                instance = new PanelDtoManager();
            }
            return instance;
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="panel">panel dto to be updated</param>
        /// <returns>returns true if updated</returns>
        public async Task<bool> UpdateAsync(PanelDTO panel)
        {
            // A null panel returns false without taking the semaphore.
            if (panel == null)
            {
                return false;
            }
            try
            {
                // The semaphore keeps the lookup and the replace for one GUID from interleaving
                // with other updates or removals.
                await _sem.WaitAsync();
                //create a new cache for panel dto
                PanelCache cache = new PanelCache();
                //update timestamp
                cache.LastUpdate = DateTime.Now;
                //set the panel
                cache.Dto = panel;
                // A fresh PanelCache always replaces the old one, so a PanelCache obtained earlier
                // from QueryAsync keeps its old Dto and LastUpdate.
                PanelCache v;
                //try get the panel
                if (panelList.TryGetValue(panel.GUID, out v))
                {
                    //update the panel caceh
                    panelList.TryUpdate(panel.GUID, cache, v);
                }
                else
                {
                    //add new panel cache
                    panelList.TryAdd(panel.GUID, cache);
                }
            }
            catch
            {
                // Any exception is reported as false, for example the ArgumentNullException a null
                // GUID key causes.
                return false;
            }
            finally
            {
                _sem.Release();
            }
            return true;
        }

        /// <summary>
        /// Remove the panel dto from the list
        /// </summary>
        /// <param name="panelID">panel ID to be removed</param>
        /// <returns>returns true if removed</returns>
        public async Task<bool> RemoveAsync(string panelID)
        {
            bool result = false;
            try
            {
                await _sem.WaitAsync();

                PanelCache s;
                //remove panel
                result = panelList.TryRemove(panelID, out s);
                // s is null when the ID was not present, and then result is false.
                if (s != null)
                {
                    //clear cache
                    System.GC.SuppressFinalize(s);
                    s = null;
                }
            }
            finally
            {
                _sem.Release();
            }

            return result;
        }

        /// <summary>
        /// Query all return all panel dto.
        /// </summary>
        /// <returns>List of PanelDTO</returns>
        public async Task<List<PanelDTO>> QueryAllAsync()
        {
            try
            {
                List<PanelDTO> result = new List<PanelDTO>();
                await _sem.WaitAsync();
                // Only the Dto is copied out, so the LastUpdate timestamps are not part of this
                // result.
                foreach (var c in panelList.Values)
                {
                    result.Add(c.Dto);
                }
                return result;
            }
            finally
            {
                _sem.Release();
            }
        }

        /// <summary>
        /// Query the panel with panelID
        /// </summary>
        /// <param name="panelID">The specified panelID</param>
        /// <returns>PanelCache</returns>
        public async Task<PanelCache> QueryAsync(string panelID)
        {
            try
            {
                await _sem.WaitAsync();
                PanelCache result = null;
                // Returns null for an unknown ID, while a null panelID throws from the dictionary.
                panelList.TryGetValue(panelID, out result);
                return result;
            }
            finally
            {
                _sem.Release();
            }
        }

        #region IDisposable Support
        private bool disposed = false;

        ~PanelDtoManager()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Clearing drops the cached entries and leaves the Dto objects untouched.
                    panelList.Clear();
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

    /// <summary>
    /// <para>Class: PanelDtoCache</para>
    /// <para>Purpose: Panel dto cache with timestamp.</para>
    /// </summary>
    public class PanelCache
    {
        public PanelDTO Dto;
        public DateTime LastUpdate;
    
    }
}
