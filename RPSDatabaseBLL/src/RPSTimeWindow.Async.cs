/*
 * Inserts one time-window row converted by TimeWindowAssembler in its own context. Once
 * SaveChangesAsync completes without throwing, it raises an Add event carrying the DTO. No check
 * for an existing row is made before the insert.
 */
using System.Data.Entity;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RPSDatabase.BLL
{
    public partial class RPSTimeWindow
    {
        public static async Task AddAsync(TimeWindowDTO timeWindowDTO, string panelGuid)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var entity = TimeWindowAssembler.ToEntity(timeWindowDTO);
                ctx.TimeWindows.Add(entity);
                ctx.Entry(entity).State = EntityState.Added;

                await ctx.SaveChangesAsync();
                EventThrower.ThrowOneEvent(RPSEventType.Add, timeWindowDTO);
            }
        }

    }
}
