/*
 * Reads, updates and inserts the panel action row for one panel GUID, opening a new RPSContext in
 * each method. After each save, Change and Add raise events through EventThrower.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System.Data.Entity;
using System.Linq;

namespace RPSDatabase.BLL
{
    public partial class RPStPnlActs
    {
        /// <summary>
        /// Returns a new empty DTO rather than null for a blank GUID or no match.
        /// </summary>
        public static tPnlActsDTO Get(string panelGUID)
        {
            tPnlActsDTO tPnlActsDTO = new tPnlActsDTO();
            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
                {
                    tPnlActs groupDB = db.tPnlActs.FirstOrDefault(p => p.PanelGUID.Equals(panelGUID));
                    if (groupDB != null)
                    {
                        tPnlActsDTO = groupDB.ToDTO();
                    }
                }

            }
            return tPnlActsDTO;
        }

        /// <summary>
        /// Sets the DTO's PanelGUID from the argument, then attaches the entity and marks it
        /// Modified so the save overwrites all columns of the existing row.
        /// </summary>
        public static void Change(tPnlActsDTO pnlActs, string panelGUID)
        {
            pnlActs.PanelGUID = panelGUID;
            tPnlActs pnlActsDB = pnlActs.ToEntity();
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                db.tPnlActs.Attach(pnlActsDB);
                db.Entry(pnlActsDB).State = EntityState.Modified;
                db.SaveChanges();
                RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, pnlActs);
            }

        }

        public static void Add(tPnlActsDTO pnlActsDto, string panelGuid)
        {
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var pnlActsDB = pnlActsDto.ToEntity();
                // Existence is checked using the panelGuid argument; when a row for it is found,
                // nothing is inserted and no event is raised.
                var existingDB = db.tPnlActs.Where(p => p.PanelGUID.Equals(panelGuid)).FirstOrDefault();
                if (existingDB == null)// nếu chưa có thì insert
                {
                    db.tPnlActs.Add(pnlActsDB);
                    db.SaveChanges();
                    RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, pnlActsDto);

                }

            }
        }


    }
}
