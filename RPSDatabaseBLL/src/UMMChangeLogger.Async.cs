/*
 * Appends change-log rows and clears the whole log, each in its own RPSContext, raising
 * notifications through the class's own ThrowOneEvent rather than EventThrower.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public static partial class UMMChangeLogger
    {
        #region Delegates

        #endregion

        public static async Task<bool> AddAsync(UMMChangeLogDTO changeToLog)
        {
            var retVal = false;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // The DTO is converted and inserted with no duplicate check; the Add event follows
                // only if the save does not throw.
                var updatedEntity = UMMChangeLogAssembler.ToEntity(changeToLog);
                ctx.UMMChangeLogs.Add(updatedEntity);
                ctx.Entry(updatedEntity).State = EntityState.Added;
                await ctx.SaveChangesAsync();
                ThrowOneEvent(RPSEventType.Add, changeToLog);
            }
            return retVal;
        }


        public static async Task<bool> ClearAsync()
        {
            var retVal = false;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // All log rows are loaded into memory and removed in one SaveChangesAsync; with an
                // empty log nothing is deleted, the result stays false and no event is raised.
                var changeLogs = ctx.UMMChangeLogs.ToList();
                ctx.UMMChangeLogs.RemoveRange(changeLogs);
                if (await ctx.SaveChangesAsync() > 0)
                {
                    retVal = true;
                    // The Clear event carries a new, empty UMMUserDTO.
                    var refreshMobileUsers = new UMMUserDTO();
                    ThrowOneEvent(RPSEventType.Clear, refreshMobileUsers);
                }
            }
            return retVal;
        }

        #region Events

        #endregion
    }
}
