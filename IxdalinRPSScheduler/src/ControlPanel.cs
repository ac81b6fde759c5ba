using Ixdalin.RPS.ServicesDef.Models;
using BasePanel.PanelAbstractions;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace Ixdalin.RPS.Scheduler
{
    /// <summary>
    /// class ControlPanel - keep control of every panel being connect in client side
    /// </summary>
    public class ControlPanel : IDisposable
    {
        /// <summary>
        /// list of Mres for access panel
        /// </summary>
        private List<ManualResetEvent> lockEvents = new List<ManualResetEvent>();

        /// <summary>
        /// Public gate for callers outside this class; within the class it is only disposed, never
        /// waited on.
        /// </summary>
        public SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// The globally unique identifier for Panel ID
        /// </summary>
        public string GUID = "";

        /// <summary>
        /// SemaphoreSlim for panel access
        /// </summary>
        private SemaphoreSlim _sem = new SemaphoreSlim(1, 1);

        /// <summary>
        /// set connection type for this panel
        /// </summary>
        private Connectivity connectType;

        /// <summary>
        /// lockStatus for download
        /// </summary>
        private readonly object lockStatus = new object();

        /// <summary>
        /// Users for this panel
        /// </summary>
        private List<RPSUser> usersCache = new List<RPSUser>();
        /// <summary>
        /// Users for this panel
        /// </summary>
        private List<PanelUserModel> userModelCache = new List<PanelUserModel>();

        /// <summary>
        /// object for sync
        /// </summary>
        private object lockUsers = new object();

        /// <summary>
        /// true if usersCache changed
        /// </summary>
        private bool isChanged = true;

        /// <summary>
        /// SemaphoreSlim for users
        /// </summary>
        private SemaphoreSlim _semUsers = new SemaphoreSlim(1, 1);

        /// <summary>
        /// IsUpdating for status
        /// </summary>
        public bool IsUpdating;

        /// <summary>
        /// lastupdated user cache
        /// </summary>
        private DateTime lastUpdated;

        /// <summary>
        /// Set connection type for panel
        /// </summary>
        /// <param name="connectivity">SIO or TCP</param>
        public void SetConnectType(Connectivity connectivity)
        {
            connectType = connectivity;
        }

        /// <summary>
        /// Get connection type for panel
        /// </summary>
        /// <returns>SIO or TCP</returns>
        public Connectivity GetConnectType()
        {
            return connectType;
        }

        /// <summary>
        /// Get the next mre for the "this" ControlPanel
        /// </summary>
        /// <param name="logger"></param>
        /// <returns>ManualResetEvent</returns>
        public async Task<ManualResetEvent> GetLockEventAsync(ILogger logger)
        {
            ManualResetEvent ret = null;
            try
            {
                // _sem serialises access to lockEvents across async callers of the get, add and
                // remove methods.
                await _sem.WaitAsync();

                // Events are handed out last-in first-out, and the method returns null when none
                // are queued.
                if (lockEvents.Count() > 0)
                {
                    ret = lockEvents.LastOrDefault();
                    lockEvents.RemoveAt(lockEvents.Count() - 1);
                }
            }
            finally
            {
                _sem.Release();
            }
            return ret;
        }

        /// <summary>
        /// AddLockEvent - add the mres into list
        /// </summary>
        /// <param name="e">Mre to be added</param>
        /// <param name="logger"></param>
        public async Task AddLockEventAsync(ManualResetEvent e, ILogger logger)
        {
            try
            {
                await _sem.WaitAsync();
                lockEvents.Add(e);
            }
            finally
            {
                _sem.Release();
            }
        }

        /// <summary>
        /// RemoveLockEvent > remove a mres from the list
        /// </summary>
        /// <param name="e">mre to be removed</param>
        /// <param name="logger"></param>
        public async Task RemoveLockEventAsync(ManualResetEvent e, ILogger logger)
        {
            try
            {
                await _sem.WaitAsync();
                // List.Remove drops only the first matching event and does nothing if the event is
                // not queued.
                lockEvents.Remove(e);
            }
            finally
            {
                _sem.Release();
            }
        }

        /// <summary>
        /// Get all users in RPS format
        /// </summary>
        /// <returns></returns>
        public async Task<List<RPSUser>> GetAllRPSlUsersAsync()
        {
            try
            {
                await _semUsers.WaitAsync();
                return new List<RPSUser>(usersCache);
            }
            finally
            {
                _semUsers.Release();
            }
        }

        /// <summary>
        /// Get all users (create cache if possible)
        /// </summary>
        /// <returns></returns>
        public async Task<List<PanelUserModel>> GetAllUsersAsync()
        {
            // userModelCache is rebuilt only when isChanged is set, so repeated calls between two
            // UpdateUsersAsync calls reuse the same models.
            await _semUsers.WaitAsync();
            try
            {
                if (isChanged)
                {
                    // Clear first, so models built from an earlier user list don't survive the
                    // rebuild.
                    userModelCache.Clear();
                    //transform rps user list to model job
                    foreach (var item in usersCache)
                    {
                        var rpsUser = new RPSApiUser(item);
                        var user = new PanelUserModel() { index = rpsUser.Index, user = rpsUser };
                        userModelCache.Add(user);
                    }
                }
                // Reset after the rebuild so that only the next UpdateUsersAsync forces another
                // rebuild.
                isChanged = false;
                return userModelCache;
            }
            finally
            {
                _semUsers.Release();
            }
        }

        /// <summary>
        /// Get a user with specifiy index
        /// </summary>
        /// <param name="index">specified index</param>
        /// <returns></returns>
        public async Task<RPSUser> GetUserAsync(int index)
        {
            try
            {
                await _semUsers.WaitAsync();

                // Returns null when no user has this index, and the first match when several share
                // it.
                return usersCache.Where((x) => x.Index == index).FirstOrDefault();
            }
            finally
            {
                _semUsers.Release();
            }
        }

        /// <summary>
        /// Update users (called when usercache loaded)
        /// </summary>
        /// <param name="list">The list of users prepared</param>
        /// <returns>true if list is refreshed</returns>
        public async Task<bool> UpdateUsersAsync(List<RPSUser> list)
        {

            try
            {
                await _semUsers.WaitAsync();
                // Marks the model cache stale so that the next GetAllUsersAsync rebuilds it from
                // the new list.
                isChanged = true;
                lastUpdated = DateTime.Now;
                // The list is replaced, not merged. A null argument makes AddRange throw after the
                // clear, which leaves the cache empty and returns false.
                usersCache.Clear();
                usersCache.AddRange(list);

            }
            catch
            {
                // Any failure is reported as false rather than thrown to the caller.
                return false;
            }
            finally
            {
                _semUsers.Release();
            }

            return true;
        }

        #region IDisposable Support
        private bool disposed = false;

        ~ControlPanel()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Semaphores and caches are released only on an explicit Dispose, never from the
                // finalizer.
                if (disposing)
                {
                    semaphore.Dispose();
                    _sem.Dispose();
                    _semUsers.Dispose();
                    usersCache.Clear();
                    userModelCache.Clear();
                    lockUsers = null;
                };

                // Once set, later Dispose calls do nothing.
                disposed = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // Cleanup is already done, so the finaliser does not need to run.
            GC.SuppressFinalize(this);
        }

        #endregion

    }
}
