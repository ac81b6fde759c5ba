/*
 * Reads, overwrites and inserts the tPnlActs row for a panel GUID, each in its own RPSContext,
 * converting through tPnlActsAssembler and raising Change or Add events after saves.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public partial class RPStPnlActs
    {
        public static async Task<tPnlActsDTO> GetAsync(string panelGUID)
        {
            // An empty DTO, not null, is returned for a blank GUID or no match; unlike the work
            // list read, the row is not reloaded.
            var pnlActsDto = new tPnlActsDTO();

            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                using (var ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    var pnlActs = await ctx.tPnlActs.FirstOrDefaultAsync(p => p.PanelGUID.Equals(panelGUID));
                    if (pnlActs != null)
                    {
                        pnlActsDto = tPnlActsAssembler.ToDTO(pnlActs);
                    }
                }
            }
            return pnlActsDto;
        }

        public static async Task ChangeAsync(tPnlActsDTO pnlActs, string panelGUID)
        {
            // The argument's PanelGUID is written into the caller's DTO, then all columns are
            // marked modified without a prior read.
            pnlActs.PanelGUID = panelGUID;
            var updItem = tPnlActsAssembler.ToEntity(pnlActs);
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.tPnlActs.Attach(updItem);
                ctx.Entry(updItem).State = EntityState.Modified;
                await ctx.SaveChangesAsync();
                EventThrower.ThrowOneEvent(RPSEventType.Change, pnlActs);
            }
        }

        public static async Task AddAsync(tPnlActsDTO pnlActsDto, string panelGuid)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var onePanel = tPnlActsAssembler.ToEntity(pnlActsDto);
                // Here the duplicate check uses the panelGuid argument, not the PanelGUID inside
                // the DTO; if a row exists, nothing is added and no event is raised.
                var existingEvent = await ctx.tPnlActs.Where(p => p.PanelGUID.Equals(panelGuid)).FirstOrDefaultAsync();
                if (existingEvent == null)
                {
                    ctx.tPnlActs.Add(onePanel);
                    ctx.Entry(onePanel).State = EntityState.Added;
                    await ctx.SaveChangesAsync();
                    EventThrower.ThrowOneEvent(RPSEventType.Add, pnlActsDto);
                }
            }
        }
    }
}
