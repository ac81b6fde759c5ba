/*
 * Keeps two stacks of ManualResetEvent handles, one for VPN updates and one for normal updates,
 * and shares a lazily created instance through GetInstance. Callers register a handle with
 * UpdateAsync, then either pop the newest one with QueryLastAsync or take out a specific one with
 * RemoveAsync. All list access in these methods runs under one static single-slot SemaphoreSlim,
 * so the calls are serialized across instances. Disposal only empties the lists and does not
 * dispose the handles still in them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

using NLog;



namespace Ixdalin.RPS.Scheduler
{
    public class UpdateLockManager : IDisposable
    {
        /// <summary>
        /// Chooses which list a call uses; any value other than VPN goes to the normal list.
        /// </summary>
        public enum UpdateType
        {
            VPN, Normal
        };

        private static UpdateLockManager instance = null;

        private List<ManualResetEvent> vpnLockEvent = new List<ManualResetEvent>();
        private List<ManualResetEvent> updateEvent = new List<ManualResetEvent>();


        /// <summary>
        /// Static, so every instance shares this one lock, not just the singleton.
        /// </summary>
        private static SemaphoreSlim _sem = new SemaphoreSlim(1, 1);

        private delegate void StatusHandle(PanelCache status);

        public UpdateLockManager()
        {
            
        }

        public static UpdateLockManager GetInstance()
        {
            if (instance == null) {
                instance = new UpdateLockManager();
            }
            return instance;
        }

        /// <summary>
        /// Always returns true, and the list keeps duplicates if the same handle is added twice.
        /// </summary>
        public async Task<bool> UpdateAsync(ManualResetEvent obj, UpdateType type)
        {
            try
            {
                await _sem.WaitAsync();
                if (type == UpdateType.VPN) {
                    vpnLockEvent.Add(obj);
                }
                else {
                    updateEvent.Add(obj);
                }
            }
            finally
            {
                _sem.Release();
            }
            return true;
        }

        public async Task<bool> RemoveAsync(ManualResetEvent obj, UpdateType type)
        {
            bool _ret = false;
            try
            {
                await _sem.WaitAsync();
                if (type == UpdateType.VPN) {
                   _ret = vpnLockEvent.Remove(obj);                   
                }
                else {
                    _ret = updateEvent.Remove(obj);
                }
                // The handle is disposed even when Remove found nothing, so a false result still
                // leaves obj disposed.
                try {
                    obj.Dispose();
                }
                catch { }
            }
            finally
            {
                _sem.Release();
            }
            return _ret;
        }

        /// <summary>
        /// Pops the newest handle of the given type (last in, first out), or returns null if that
        /// list is empty. The popped handle is removed but not disposed, so the caller now owns it.
        /// </summary>
        public async Task<ManualResetEvent> QueryLastAsync(UpdateType type)
        {            
            ManualResetEvent cache = null;
            try
            {
                await _sem.WaitAsync();                
                if (type == UpdateType.VPN) {
                    if (vpnLockEvent.Count() > 0) {
                        cache = vpnLockEvent.LastOrDefault();
                        vpnLockEvent.RemoveAt(vpnLockEvent.Count() - 1);
                    }
                }
                else {
                    if (updateEvent.Count() > 0)
                    {
                        cache = updateEvent.LastOrDefault();
                        updateEvent.RemoveAt(updateEvent.Count() - 1);
                    }
                }                
            }
            finally
            {
                _sem.Release();
            }            

            return cache;
        }

        #region Implement IDisposable.
        ~UpdateLockManager()
        {
            Dispose(false);
        }

        private bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // Only explicit Dispose clears the lists; the finalizer path leaves these managed
                // objects alone.
                if (disposing)
                {
                    // Dispose code
                    vpnLockEvent.Clear();
                    updateEvent.Clear();                    
                }
                disposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

}
