/*
 * Reads, updates and inserts a panel's cellular data row, keyed by the panel GUID, and opens a
 * short-lived RPSContext for each call. Change and Add convert the DTO with
 * PanelCellularDataAssembler, stamp the given GUID onto the entity and save it. Only after
 * SaveChanges succeeds do they raise an event through EventThrower that carries the DTO.
 */
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public static partial class PanelCellular
    {
        /// <summary>
        /// Returns null when the GUID is blank or when no row matches it.
        /// </summary>
        public static PanelCellularDataDTO Get(string panelGUID)
        {
            PanelCellularDataDTO retval = null;

            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                using (var ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    var oneRecord = ctx.PanelCellularData
                        .Where(p => p.PanelGUID.Equals(panelGUID))
                        .FirstOrDefault();
                    if (oneRecord != null)
                    {
                        retval = PanelCellularDataAssembler.ToDTO(oneRecord);
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Attaching the entity and marking it Modified makes EF write every column of the row
        /// without loading it first. If no such row exists, SaveChanges throws and no event is
        /// raised.
        /// </summary>
        public static void Change(PanelCellularDataDTO panelCellular, string panelGUID)
        {
            var oneRecord = PanelCellularDataAssembler.ToEntity(panelCellular);
            // The caller's GUID replaces whatever the DTO carried, so the row touched is always
            // the one for panelGUID.
            oneRecord.PanelGUID = panelGUID;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.PanelCellularData.Attach(oneRecord);
                ctx.Entry(oneRecord).State = System.Data.Entity.EntityState.Modified;
                ctx.SaveChanges();
                EventThrower.ThrowOneEvent(RPSEventType.Change, panelCellular);
            }
        }

        /// <summary>
        /// If SaveChanges throws, the exception propagates and no Add event is raised.
        /// </summary>
        public static void Add(PanelCellularDataDTO panelCellular, string panelGUID)
        {
            var oneRecord = PanelCellularDataAssembler.ToEntity(panelCellular);
            oneRecord.PanelGUID = panelGUID;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.PanelCellularData.Add(oneRecord);
                ctx.Entry(oneRecord).State = System.Data.Entity.EntityState.Added;
                ctx.SaveChanges();
                EventThrower.ThrowOneEvent(RPSEventType.Add, panelCellular);
            }
        }
    }
}
