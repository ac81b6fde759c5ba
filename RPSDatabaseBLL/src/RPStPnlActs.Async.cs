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
            var cellData = new tPnlActsDTO();

            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                using (var ctx = new RPSContext(EFManager.ConnectionString()))
                {
                    var panelCellular = await ctx.tPnlActs.FirstOrDefaultAsync(p => p.PanelGUID.Equals(panelGUID));
                    if (panelCellular != null)
                    {
                        cellData = tPnlActsAssembler.ToDTO(panelCellular);
                    }
                }
            }
            return cellData;
        }

        public static async Task ChangeAsync(tPnlActsDTO panelCellular, string panelGUID)
        {
            panelCellular.PanelGUID = panelGUID;
            var updItem = tPnlActsAssembler.ToEntity(panelCellular);
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.tPnlActs.Attach(updItem);
                ctx.Entry(updItem).State = EntityState.Modified;
                await ctx.SaveChangesAsync();
                EventThrower.ThrowOneEvent(RPSEventType.Change, panelCellular);
            }
        }

        public static async Task AddAsync(tPnlActsDTO panelCloudDataDto, string panelGuid)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var onePanel = tPnlActsAssembler.ToEntity(panelCloudDataDto);
                var existingEvent = await ctx.tPnlActs.Where(p => p.PanelGUID.Equals(panelGuid)).FirstOrDefaultAsync();
                if (existingEvent == null)
                {
                    ctx.tPnlActs.Add(onePanel);
                    ctx.Entry(onePanel).State = EntityState.Added;
                    await ctx.SaveChangesAsync();
                    EventThrower.ThrowOneEvent(RPSEventType.Add, panelCloudDataDto);
                }
            }
        }
    }
}
