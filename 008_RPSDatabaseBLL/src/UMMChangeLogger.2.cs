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
    public static class UMMChangeLogger
    {
        #region Delegates
        public delegate void ChangeStateData(DBEventItems oneCSDE);

        #endregion

        public static event RPSBaseBLL.ChangeStateData OnChangeStateData;

        public static async Task<bool> AddAsync(UMMChangeLogDTO changeToLog)
        {
            var retVal = false;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var updatedEntity = UMMChangeLogAssembler.ToEntity(changeToLog);
                ctx.UMMChangeLogs.Add(updatedEntity);
                ctx.Entry(updatedEntity).State = EntityState.Added;
                await ctx.SaveChangesAsync();
                ThrowOneEvent(RPSEventType.Add, changeToLog);
            }
            return retVal;
        }

        public static List<UMMChangeLogDTO> GetAll()
        {
            List<UMMChangeLogDTO> retVal = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                retVal = UMMChangeLogAssembler.ToDTOs(ctx.UMMChangeLogs.ToList());
            }
            return retVal;
        }

        public static List<UMMChangeLogDTO> GetRecent(DateTime start, DateTime end)
        {
            List<UMMChangeLogDTO> retVal = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
            }
            return retVal;
        }

        public static List<UMMChangeLogDTO> GetRecent(int recordCount)
        {
            List<UMMChangeLogDTO> retVal = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                retVal = UMMChangeLogAssembler.ToDTOs(ctx.UMMChangeLogs.OrderByDescending(n=>n.TimeOfChange).Take(recordCount).OrderBy(n=>n.TimeOfChange).ToList());
            }
            return retVal;
        }


        public static async Task<bool> ClearAsync()
        {
            var retVal = false;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var users = ctx.UMMUsers.ToList();
                ctx.UMMUsers.RemoveRange(users);
                if (await ctx.SaveChangesAsync() > 0)
                {
                    retVal = true;
                    var refreshMobileUsers = new UMMUserDTO();
                    ThrowOneEvent(RPSEventType.Clear, refreshMobileUsers);
                }
            }
            return retVal;
        }

        #region Events

        private static void ThrowOneEvent(RPSEventType eventType, object item)
        {
            if (OnChangeStateData != null)
            {
                var oneCSDE = new DBEventItems
                {
                    ListType = item.GetType(),
                    StateEventType = eventType
                };
                if (item != null)
                {
                    oneCSDE.Item = item;
                }
                OnChangeStateData(oneCSDE);
            }
        }

        #endregion
    }
}
