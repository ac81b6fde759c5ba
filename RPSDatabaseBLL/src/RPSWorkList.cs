/*
 * Reads, updates and inserts the work list row tied to one panel GUID, opening a new RPSContext
 * for each call. Change and Add raise events through EventThrower after saving, while Get only
 * reads.
 */
using System;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;
using System.Data;
using System.Data.Entity;

namespace RPSDatabase.BLL
{
    public partial class RPSWorkList
    {
        /// <summary>
        /// Returns an empty WorkListDTO, never null, when the GUID is blank or no row matches, so a
        /// null check cannot tell a missing row from an empty one.
        /// </summary>
        public static WorkListDTO Get(string panelGUID)
        {
            WorkListDTO workListDTO = new WorkListDTO();
            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
                {
                    WorkList workList = db.WorkLists.FirstOrDefault(p => p.PanelGUID.Equals(panelGUID));
                    if (workList != null)
                    {
                        workListDTO = WorkListAssembler.ToDTO(workList);
                    }
                }

            }
            return workListDTO;
        }

        /// <summary>
        /// The panelGUID argument overwrites the DTO's own value before conversion. The entity is
        /// then attached and marked Modified so every column is written, and the row must already
        /// exist for the save to succeed.
        /// </summary>
        public static void Change(WorkListDTO workList, string panelGUID)
        {
            workList.PanelGUID = panelGUID;
            WorkList workListDB = WorkListAssembler.ToEntity(workList);
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                db.WorkLists.Attach(workListDB);
                db.Entry(workListDB).State = EntityState.Modified;
                db.SaveChanges();
                RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, workList);
            }

        }

        public static void Add(WorkListDTO workListDto, string panelGuid)
        {
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var workListDB = workListDto.ToEntity();
                // Find uses the entity's PanelGUID as the key; if a row already exists, Add does
                // nothing and raises no event.
                var existingDB = db.WorkLists.Find(workListDB.PanelGUID);
                if (existingDB == null)// nếu chưa có thì insert
                {
                    db.WorkLists.Add(workListDB);
                    db.SaveChanges();
                    RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, workListDto);

                }

            }
        }
    }
}
