/*
 * Reads, overwrites and inserts the work list row tied to a panel GUID, each method in its own
 * RPSContext, converting through WorkListAssembler and raising Change or Add events after saves.
 */
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System.Data.Entity;

namespace RPSDatabase.BLL
{
    public partial class RPSWorkList 
    {
        public static async Task<WorkListDTO> GetAsync(string panelGUID)
        {
            // Callers get an empty WorkListDTO, never null, when the GUID is blank or no row
            // matches.
            var workListDto = new WorkListDTO();

            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                using (var ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    var panelToGet = await ctx.WorkLists.FirstOrDefaultAsync(p => p.PanelGUID.Equals(panelGUID));
                    if (panelToGet != null)
                    {
                        await ctx.Entry(panelToGet).ReloadAsync();
                        workListDto = WorkListAssembler.ToDTO(panelToGet);
                    }
                }
            }
            return workListDto;
        }

        public static async Task ChangeAsync(WorkListDTO workList, string panelGUID)
        {
            // The caller's DTO is modified here: its PanelGUID is replaced by the argument before
            // conversion.
            workList.PanelGUID = panelGUID;
            var updItem = WorkListAssembler.ToEntity(workList);
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {

                // Attaching and marking the entity Modified writes every column without reading
                // the row first; when no row has that key, zero rows are affected and
                // SaveChangesAsync throws.
                ctx.WorkLists.Attach(updItem);
                ctx.Entry(updItem).State = EntityState.Modified;
                await ctx.SaveChangesAsync();
                EventThrower.ThrowOneEvent(RPSEventType.Change, workList);
            }
        }

        public static async Task AddAsync(WorkListDTO workListDto, string panelGuid)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var onePanel = WorkListAssembler.ToEntity(workListDto);
                // The existence check uses the PanelGUID inside the DTO; when a row exists,
                // nothing is saved and no event is raised.
                var panelToGet = ctx.WorkLists.Find(onePanel.PanelGUID);
                if (panelToGet == null)
                {
                    ctx.WorkLists.Add(onePanel);
                    ctx.Entry(onePanel).State = EntityState.Added;
                    await ctx.SaveChangesAsync();
                    EventThrower.ThrowOneEvent(RPSEventType.Add, workListDto);
                }
            }
        }

    }
}
