/*
 * Records which operator holds a panel, using LockPanels rows looked up by panel GUID.
 * LockPanelAsync inserts a row only when none exists for the panel, UnlockAsync deletes it, and
 * LockedByAsync reports the holder's operator GUID or an empty string. Each lookup is a blocking
 * SingleOrDefault, which throws if two rows share a panel GUID. The existence check and the insert
 * or delete run as separate statements on a fresh context per call.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace RPSDatabase.BLL
{
    public static partial class RPSPanelLock
    {
        public static async Task<string> LockedByAsync(string panelGUID)
        {
            var operatorGUID = string.Empty;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // Blocking query; an unknown panel GUID leaves operatorGUID empty, which means
                // unlocked.
                var lockpanel = ctx.LockPanels.SingleOrDefault(n => n.PanelGUID.Equals(panelGUID));
                if (lockpanel != null)
                {
                    await ctx.Entry(lockpanel).ReloadAsync();
                    operatorGUID = LockPanelAssembler.ToDTO(lockpanel).OperatorGUID;
                }
            }

            return operatorGUID;
        }

        public static async Task UnlockAsync(string panelGUID)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // When no lock row exists this does nothing, and it removes the lock whichever
                // operator holds it.
                var lockpanel = ctx.LockPanels.SingleOrDefault(n => n.PanelGUID.Equals(panelGUID));
                if (lockpanel != null)
                {
                    ctx.LockPanels.Remove(lockpanel);
                    ctx.Entry(lockpanel).State = EntityState.Deleted;
                    await ctx.SaveChangesAsync();
                }
            }
        }

        public static async Task LockPanelAsync(string operatorGUID, string panelGUID)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // An existing lock is left untouched, even one held by a different operator, and
                // the method gives no signal; callers can check the holder with LockedByAsync.
                var lockpanel = ctx.LockPanels.SingleOrDefault(n => n.PanelGUID.Equals(panelGUID));
                if (lockpanel == null)
                {
                    var lockdto = new LockPanelDTO()
                    {
                        OperatorGUID = operatorGUID,
                        PanelGUID = panelGUID
                    };
                    var onePanel = LockPanelAssembler.ToEntity(lockdto);
                    ctx.LockPanels.Add(onePanel);
                    ctx.Entry(onePanel).State = EntityState.Added;
                    await ctx.SaveChangesAsync();
                }
            }
        }

    }
}
