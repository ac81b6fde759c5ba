/*
 * Records and reads change-log rows through Entity Framework. Each method opens a new RPSContext
 * from EFManager's connection string and disposes it before returning. UMMChangeLogAssembler
 * converts between the stored entities and the DTOs that callers see. Add raises the static
 * OnChangeStateData event after its SaveChanges, while Clear raises it only when at least one row
 * was deleted. ThrowOneEvent packages the event type together with an item whose runtime type
 * fills ListType.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL
{
    public static partial class UMMChangeLogger
    {
        public delegate void ChangeStateData(RPSDatabase.BLL.Events.DBEventItems oneCSDE);

        /// <summary>
        /// Because it is static, this event is shared across the whole process; it is null until a
        /// handler subscribes, which ThrowOneEvent checks before raising.
        /// </summary>
        public static event RPSBaseBLL.ChangeStateData OnChangeStateData;

        public static bool Add(UMMChangeLogDTO changeToLog)
        {
            bool result = false;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                UMMChangeLog addingChangeLog = UMMChangeLogAssembler.ToEntity(changeToLog);
                dc.UMMChangeLogs.Add(addingChangeLog);
                dc.SaveChanges();
                // The event carries the DTO that was passed in rather than the stored entity.
                ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, changeToLog);
            }
            return result;
        }

        public static List<UMMChangeLogDTO> GetAll()
        {
            List<UMMChangeLogDTO> result = null;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                result = UMMChangeLogAssembler.ToDTOs(dc.UMMChangeLogs.ToList());
            }

            return result;
        }


        /// <summary>
        /// Intended to get a range of UMMChangeLogDTO between the provided dates; currently always returns null.
        /// </summary>
        /// <param name="start">This is the start date AND time</param>
        /// <param name="end">This is the end date AND time</param>
        /// <returns></returns>
        public static List<UMMChangeLogDTO> GetRecent(DateTime start, DateTime end)
        {
            List<UMMChangeLogDTO> result = null;
            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
            }

            return result;
        }

        /// <summary>
        /// Gets the most recent changes by time of change, returned oldest first.
        /// </summary>
        /// <param name="recordCount"></param>
        /// <returns></returns>
        public static List<UMMChangeLogDTO> GetRecent(int recordCount)
        {
            List<UMMChangeLogDTO> result = null;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                // Sorting descending and taking recordCount picks the newest rows, and the second
                // sort then puts them oldest first; for rows timed 1 to 5 with recordCount 2, the
                // result is 4 then 5.
                result = UMMChangeLogAssembler.ToDTOs(dc.UMMChangeLogs.OrderByDescending(n => n.TimeOfChange).Take(recordCount).OrderBy(n => n.TimeOfChange).ToList());
            }

            return result;
        }



        public static bool Clear()
        {
            bool result = false;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                List<UMMChangeLog> removingChangeLogs = dc.UMMChangeLogs.ToList();
                dc.UMMChangeLogs.RemoveRange(removingChangeLogs);

                // SaveChanges returns the count of rows deleted, so an already empty table returns
                // false and raises no event.
                if (dc.SaveChanges() > 0)
                {
                    result = true;
                    // The Clear event names no record; its item is a new empty UMMUserDTO, which
                    // serves only to set ListType.
                    UMMUserDTO oneUser = new UMMUserDTO();
                    ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Clear, oneUser);
                }
            }

            return result;
        }

        private static void ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType eventType, object item)
        {
            if (OnChangeStateData != null)
            {
                RPSDatabase.BLL.Events.DBEventItems csdArgs = new RPSDatabase.BLL.Events.DBEventItems();
                csdArgs.ListType = item.GetType();
                csdArgs.StateEventType = eventType;
                if (item != null)
                {
                    csdArgs.Item = item;
                }
                OnChangeStateData(csdArgs);
            }
        }
    }
}
