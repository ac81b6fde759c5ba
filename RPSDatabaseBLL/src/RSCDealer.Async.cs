/*
 * Manages dealer information kept as a single row. AddAsync inserts only when the table is empty,
 * ChangeAsync overwrites the row attached from the DTO, and GetAsync reads the row whose ID is 1.
 * Each call uses its own RPSContext and RSCDealerinfoAssembler.
 */
using System.Data.Entity;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace RPSDatabase.BLL
{
    public static partial class RSCDealer
    {
        public static async Task AddAsync(RSCDealerinfoDTO dealerinfoDto)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var oneUser = RSCDealerinfoAssembler.ToEntity(dealerinfoDto);
                // Any existing row, whatever its ID, blocks the insert; the call then returns
                // without saving or raising an event.
                var existingOne = await ctx.RSCDealerinfo.FirstOrDefaultAsync();
                if (existingOne == null)
                {
                    ctx.RSCDealerinfo.Add(oneUser);
                    ctx.Entry(oneUser).State = EntityState.Added;
                    await ctx.SaveChangesAsync();
                    EventThrower.ThrowOneEvent(RPSEventType.Add, dealerinfoDto);
                }
            }
        }

        public static async Task ChangeAsync(RSCDealerinfoDTO dealerinfoDto)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var oneDealerinfo = RSCDealerinfoAssembler.ToEntity(dealerinfoDto);
                ctx.RSCDealerinfo.Attach(oneDealerinfo);
                ctx.Entry(oneDealerinfo).State = EntityState.Modified;
                await ctx.SaveChangesAsync();
                // This Change event carries the entity rather than the DTO.
                EventThrower.ThrowOneEvent(RPSEventType.Change, oneDealerinfo);
            }
        }

        public static async Task<RSCDealerinfoDTO> GetAsync()
        {
            // Unlike the panel reads, a missing row yields null, not an empty DTO.
            RSCDealerinfoDTO rscDealerinfoDto = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var dealerInfo = await ctx.RSCDealerinfo.FirstOrDefaultAsync(p => p.ID.Equals(1));
                if (dealerInfo != null)
                {
                    // ReloadAsync re-reads the row's values from the database before conversion.
                    await ctx.Entry(dealerInfo).ReloadAsync();
                    rscDealerinfoDto = RSCDealerinfoAssembler.ToDTO(dealerInfo);
                }
            }
            return rscDealerinfoDto;
        }
    }
}
