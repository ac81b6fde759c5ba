/*
 * Reads, updates and inserts an operator's proxy credentials, one row per OperatorGUID, through a
 * new RPSContext on each call. Each method converts with OperatorProxyCredentialsAssembler. After
 * a successful save it raises an EventThrower event carrying the DTO, so subscribers see ListType
 * OperatorProxyCredentialsDTO.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Data.Entity;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;

namespace RPSDatabase.BLL
{
    public static partial class WebProxyOperator
    {
        /// <summary>
        /// Returns null when no row has the given OperatorGUID; otherwise the row is reloaded from
        /// the database before it is converted to a DTO.
        /// </summary>
        public static async Task<OperatorProxyCredentialsDTO> GetAsync(string operatorGUID)
        {
            OperatorProxyCredentialsDTO oneProxy = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                OperatorProxyCredentials userToGet = await ctx.OperatorProxyCredentials
                                            .FirstOrDefaultAsync(p => p.OperatorGUID.Equals(operatorGUID));

                if (userToGet != null)
                {
                    // We still need to refresh the data.
                    await ctx.Entry(userToGet).ReloadAsync();
                    oneProxy = OperatorProxyCredentialsAssembler.ToDTO(userToGet);
                }
            }
            return oneProxy;
        }

        public static async Task ChangeAsync(OperatorProxyCredentialsDTO oneProxy)
        {

            OperatorProxyCredentials e = OperatorProxyCredentialsAssembler.ToEntity(oneProxy);

            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.OperatorProxyCredentials.Attach(e);
                // Marking the attached entity Modified writes every column from the DTO, nulls
                // included, without reading the row first. If no row has that key,
                // SaveChangesAsync throws and no event is raised.
                ctx.Entry(e).State = System.Data.Entity.EntityState.Modified; 

                await ctx.SaveChangesAsync();
                EventThrower.ThrowOneEvent(RPSEventType.Change, oneProxy);
            }
        }

        public static async Task AddAsync(OperatorProxyCredentialsDTO oneProxyDto)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                OperatorProxyCredentials oneDealerinfo = OperatorProxyCredentialsAssembler.ToEntity(oneProxyDto);

                // Check if a proxy with this operator guid already exists.
                OperatorProxyCredentials oneProxyExisting = await ctx.OperatorProxyCredentials.FirstOrDefaultAsync(p => p.OperatorGUID.Equals(oneProxyDto.OperatorGUID));
                // When a row for this OperatorGUID already exists, the call returns without saving
                // or raising an event, and the converted entity is discarded.
                if (oneProxyExisting == null)
                {
                    ctx.OperatorProxyCredentials.Add(oneDealerinfo);
                    ctx.Entry(oneDealerinfo).State = System.Data.Entity.EntityState.Added;
                    await ctx.SaveChangesAsync();
                    EventThrower.ThrowOneEvent(RPSEventType.Add, oneProxyDto);
                }
            }
        }
    }
}
