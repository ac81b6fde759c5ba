/*
 * Manages the RPS manager record. GetAsync returns the first row as a DTO, Change overwrites a row
 * from a DTO, and AddAsync inserts one only while the table is empty. Each call opens its own
 * context from EFManager's connection string, and each successful write raises an Add or Change
 * event carrying the DTO.
 */
using System;
using System.Data.Entity;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public static class RPSManager
    {
        public static async Task<RPSManagerDTO> GetAsync()
        {
            RPSManagerDTO oneRPSManager = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                EF.RPSManager userToGet = await ctx.RPSManagers.FirstOrDefaultAsync();
                if (userToGet != null)
                {
                    // Refreshes the entity from the database so the DTO shows the current stored
                    // values.
                    await ctx.Entry(userToGet).ReloadAsync();
                    oneRPSManager = RPSManagerAssembler.ToDTO(userToGet);
                }
            }

            return oneRPSManager;
        }

        public static async Task Change(RPSManagerDTO oneRPSManager)
        {
            EF.RPSManager userToChange = RPSManagerAssembler.ToEntity(oneRPSManager);
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.RPSManagers.Attach(userToChange);
                // Setting Modified on the attached entity makes SaveChanges write every column for
                // the row matching its key, with no prior read.
                ctx.Entry(userToChange).State = System.Data.Entity.EntityState.Modified;

                await ctx.SaveChangesAsync();
                EventThrower.ThrowOneEvent(RPSEventType.Change, oneRPSManager);
            }
        }

        public static async Task AddAsync(RPSManagerDTO oneRPSManagerDTO)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                EF.RPSManager oneRPSManagerInfo = RPSManagerAssembler.ToEntity(oneRPSManagerDTO);

                // Any existing row turns AddAsync into a no-op with no event, so this path only
                // ever fills an empty table.
                var t = await ctx.RPSManagers.FirstOrDefaultAsync();

                if (t == null)
                {
                    ctx.RPSManagers.Add(oneRPSManagerInfo);
                    ctx.Entry(oneRPSManagerInfo).State = EntityState.Added;

                    await ctx.SaveChangesAsync();
                    EventThrower.ThrowOneEvent(RPSEventType.Add, oneRPSManagerDTO);
                }
            }
        }
    }
}
