/*
 * Reads, replaces and creates the stored web proxy record, converting through ProxyAssembler with
 * a fresh RPSContext per call. Reads take the first row of the Proxy set. AddAsync inserts only
 * while that set is empty. Changes and additions are published through EventThrower after the
 * save.
 */
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTOAssembler;

namespace RPSDatabase.BLL
{
    public static partial class WebProxy 
    {
        #region Get

        /// <summary>
        /// Gets the web proxy.
        /// </summary>
        /// <returns>The proxy dto.</returns>
        public static async Task<ProxyDTO> GetAsync()
        {
            ProxyDTO oneProxy = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // The first row is taken without any ordering. An empty set leaves the result
                // null, and the method returns null.
                var userToGet = await ctx.Proxy.FirstOrDefaultAsync();
                if (userToGet != null)
                {
                    // The row is re-read from the database before conversion.
                    await ctx.Entry(userToGet).ReloadAsync();
                    oneProxy = ProxyAssembler.ToDTO(userToGet);
                }
            }

            return oneProxy;
        }

        #endregion

        #region Change
        /// <summary>
        /// Change
        /// </summary>
        /// <param name="oneProxy">The one proxy dto</param>
        public static async Task ChangeAsync(ProxyDTO oneProxy)
        {
            Proxy changedProxy = ProxyAssembler.ToEntity(oneProxy);

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.Proxy.Attach(changedProxy);
                // Marking the entity Modified makes EF write every mapped column from the DTO, so
                // unset DTO fields overwrite stored values.
                ctx.Entry(changedProxy).State = System.Data.Entity.EntityState.Modified;
                await ctx.SaveChangesAsync();

                // The Change event carries the caller's DTO and follows the save.
                EventThrower.ThrowOneEvent(RPSEventType.Change, oneProxy);
            }

        }
        #endregion

        #region Add

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="oneProxyDto">The one proxy dto</param>
        public static async Task AddAsync(ProxyDTO oneProxyDto)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                Proxy oneDealerinfo = ProxyAssembler.ToEntity(oneProxyDto);
                var forceFirst = await ctx.Proxy.FirstOrDefaultAsync();

                // When any proxy row already exists, the DTO is discarded and no event is raised.
                if (forceFirst == null)
                {
                    ctx.Proxy.Add(oneDealerinfo);
                    ctx.Entry(oneDealerinfo).State = EntityState.Added;
                    await ctx.SaveChangesAsync();

                    EventThrower.ThrowOneEvent(RPSEventType.Add, oneProxyDto);
                }

            }
        }
        #endregion
    }
}
