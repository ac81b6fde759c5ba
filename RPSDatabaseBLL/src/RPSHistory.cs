/*
 * Appends history rows and lists them all, opening its own RPSContext for each call. Add converts
 * the DTO, saves it and then raises an Add event through EventThrower.
 */
using System.Collections.Generic;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public partial class RPSHistory
    {
        public static void Add(HistoryDTO historyDto, string panelGuid)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var one = HistoryAssembler.ToEntity(historyDto);
                ctx.Histories.Add(one);
              
                ctx.SaveChanges();
                EventThrower.ThrowOneEvent(RPSEventType.Add, historyDto);
            }
        }

        public static List<HistoryDTO> GetAll()
        {
            List<HistoryDTO> retval = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // Loads every history row, and the List is built before the context is disposed.
                retval = ctx.Histories.ToDTOs();
            }

            return retval;
        }
    }
}
