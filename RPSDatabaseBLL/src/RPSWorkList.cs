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
        /// Returns an empty WorkListDTO, never null, when the GUID is blank or no row matches, so
        /// callers cannot use null to detect a missing work list.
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
        /// The DTO's PanelGUID is overwritten with panelGUID before mapping, so the row updated is
        /// the one for that panel. Attach plus Modified writes every column without reading the row
        /// first; if no row exists, SaveChanges throws.
        /// </summary>
        public static void Change(WorkListDTO panelCellular, string panelGUID)
        {
            panelCellular.PanelGUID = panelGUID;
            WorkList oneCellularDB = WorkListAssembler.ToEntity(panelCellular);
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                db.WorkLists.Attach(oneCellularDB);
                db.Entry(oneCellularDB).State = EntityState.Modified;
                db.SaveChanges();
                RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, panelCellular);
            }

        }

        public static void Add(WorkListDTO panelCloudDataDto, string panelGuid)
        {
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var panelCloudDataDB = panelCloudDataDto.ToEntity();
                // Find uses the PanelGUID of the mapped entity. If a row exists, nothing is
                // written and no event is raised.
                var getPanelCloudDB = db.WorkLists.Find(panelCloudDataDB.PanelGUID);
                if (getPanelCloudDB == null)// nếu chưa có thì insert
                {
                    db.WorkLists.Add(panelCloudDataDB);
                    db.SaveChanges();
                    RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, panelCloudDataDto);

                }

            }
        }
    }
}
