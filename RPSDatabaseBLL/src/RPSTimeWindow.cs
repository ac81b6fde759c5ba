/*
 * Inserts and lists time window rows in the same way as templates. Add saves the converted DTO in
 * its own context and then raises an Add event through EventThrower, while GetAll maps the entire
 * TimeWindows set before the context is disposed.
 */
using System.Collections.Generic;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;

namespace RPSDatabase.BLL
{
    public partial class RPSTimeWindow
    {
        #region Add
        /// <summary>
        /// Each call attempts an insert; no check for an existing row is made first.
        /// </summary>
        public static void Add(TimeWindowDTO timeWindowDTO, string panelGuid)
        {
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var newTimeWindowDB = timeWindowDTO.ToEntity();
                
                    db.TimeWindows.Add(newTimeWindowDB);
                    db.SaveChanges();

                    RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, timeWindowDTO);
                

            }
        }
        #endregion


        #region Get All
        public static List<TimeWindowDTO> GetAll()
        {
            List<TimeWindowDTO> returnVal = null;
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                returnVal = TimeWindowAssembler.ToDTOs(db.TimeWindows);
            }
            return returnVal;

        }
        #endregion

    }
}
