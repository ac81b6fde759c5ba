/*
 * Reads and updates a panel's cloud data row, opening its own RPSContext for each call. Get never
 * returns null: a blank GUID or a missing row yields a fresh PanelCloudDataDTO, where the cellular
 * lookup would return null. Change saves the DTO as it stands and raises a Change event
 * afterwards.
 */
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public partial class PanelCloud
    {
        public static PanelCloudDataDTO Get(string panelGUID)
        {
            PanelCloudDataDTO retval = new PanelCloudDataDTO();

            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                using (var ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    var oneRecord = ctx.PanelCloudData
                        .Where(p => p.PanelGUID.Equals(panelGUID))
                        .FirstOrDefault();
                    if (oneRecord != null)
                    {
                        retval = PanelCloudDataAssembler.ToDTO(oneRecord);
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// The row updated is the one whose key the converted DTO carries. The entity is attached
        /// and marked Modified so all its columns are written, and SaveChanges throws if no
        /// matching row exists.
        /// </summary>
        public static void Change(PanelCloudDataDTO panelCloud, string panelGUID)
        {
            var oneRecord = PanelCloudDataAssembler.ToEntity(panelCloud);
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.PanelCloudData.Attach(oneRecord);
                ctx.Entry(oneRecord).State = System.Data.Entity.EntityState.Modified;
                ctx.SaveChanges();
                EventThrower.ThrowOneEvent(RPSEventType.Change, panelCloud);
            }
        }

    }
}
