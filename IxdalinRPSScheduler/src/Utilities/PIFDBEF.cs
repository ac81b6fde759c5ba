/*
 * Adapts RPSPanel's asynchronous PIF storage to the IPIFDB interface, keyed by GUID. The
 * synchronous methods block on the tasks. GetPif rethrows the flattened AggregateException. SetPif
 * joins the inner exceptions' messages and stack traces into a single Exception.
 */
using System;
using System.Threading.Tasks;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using BasePanel.Database.PIF;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    public class PIFDBEF : IPIFDB
    {

        public async Task<DATDTO> GetPifAsync(string guid)
        {
            return await RPSPanel.GetPIFByGUIDAsync(guid);
        }

        public byte[] GetPif(string guid)
        {
            var task = GetPifAsync(guid);
            try
            {
                // Blocks the calling thread until the fetch completes.
                task.Wait();
            }
            catch (AggregateException ae)
            {
                throw ae.Flatten();
            }
            // A missing record yields null rather than an exception.
            if (task.Result != null)
            {
                return task.Result.data;
            }
            return null;
        }

        public async Task<bool> SetPifAsync(string guid, byte[] pif)
        {
            return await RPSPanel.SetPIFByGUIDAsync(guid,pif);
        }

        public void SetPif(byte[] PIF, string panelAccount)
        {
            // The account argument is passed as the GUID, and the returned bool is discarded.
            var task = RPSPanel.SetPIFByGUIDAsync(panelAccount, PIF);
            try
            {
               task.Wait();
            }
            catch (AggregateException ae)
            {
                string result = "";
                ae.Flatten();
                // Each inner exception contributes one line of message and stack trace to the
                // combined text.
                foreach (var e in ae.InnerExceptions)
                {
                    result += e.Message + " " + e.StackTrace + "\n";
                }
                throw new Exception(result);
            }
        }
    }
}
