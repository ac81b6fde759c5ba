using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;


namespace RPSDatabase.BLL
{
    /// <summary>
    /// Used to manage UMMUserAreaLevel as a list.
    /// </summary>
    public static partial class UMMUserArealevelMappings
    {
        /// <summary>
        /// Adds a new UMM UserAreaLevel to the  data store
        /// </summary>
        /// <param name="userToAdd">encapsulated data to store</param>
        public static async Task<bool> AddAsync(UMMUserArealevelmappingDTO userToAdd)
        {
            bool retVal = false;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUserArealevelmapping oneUserAreaLevel = DTOAssembler.UMMUserArealevelmappingAssembler.ToEntity(userToAdd);

                // SingleOrDefaultAsync throws if more than one row matches the pair.
                var dbuserAreaLvl = await ctx.UMMUserArealevelmapping.Where(al => al.UserArealevelMappingID.Equals(userToAdd.UserArealevelMappingID)
                && al.UserID.Equals(userToAdd.UserID)).SingleOrDefaultAsync();

                if (dbuserAreaLvl == null)
                {
                    ctx.UMMUserArealevelmapping.Add(oneUserAreaLevel);
                    ctx.Entry(oneUserAreaLevel).State = System.Data.Entity.EntityState.Added;
                    await ctx.SaveChangesAsync();
                    retVal = true;
                    ThrowOneEvent(Events.RPSEventType.Add, userToAdd);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Adds a new UMM UserAreaLevel to the data store
        /// </summary>
        /// <param name="userID">the user ID</param>
        /// <param name="userArealevelMappingID">the user area ID</param>
        /// <param name="areaLevel">the area needed</param>
        public static async Task<bool> AddAsync(string userID, int userArealevelMappingID, string areaLevel)
        {
            // convert to DTO
            UMMUserArealevelmappingDTO userAreaTo = new UMMUserArealevelmappingDTO()
            {
                UserID = userID,
                UserArealevelMappingID = userArealevelMappingID,
                AreaLevels = areaLevel
            };
            return await AddAsync(userAreaTo);
        }
        /// <summary>
        /// Update specified fields on an already existing UMM UserAreaLevel in the EF Data Store
        /// </summary>
        /// <param name="oneUserAreaLevel">UserArealevel mapping data</param>
        public static async Task<bool> ChangeAsync(UMMUserArealevelmappingDTO oneUserAreaLevel)
        {
            bool retVal = false;
            UMMUserArealevelmapping oneUserLevel = DTOAssembler.UMMUserArealevelmappingAssembler.ToEntity(oneUserAreaLevel);
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.UMMUserArealevelmapping.Attach(oneUserLevel);
                ctx.Entry(oneUserLevel).State = EntityState.Modified;
                await ctx.SaveChangesAsync();
                retVal = true;
                ThrowOneEvent(Events.RPSEventType.Change, oneUserAreaLevel);
            }
            return retVal;
        }

        /// <summary>
        /// Get one UMMUserArealevelmapping row from the EF Database.
        /// </summary>
        /// <param name="userID">the user id</param>
        /// <param name="userArealevelMappingID">the user area level id</param>
        /// <returns>the row as a DTO, or null if not found</returns>
        public static async Task<UMMUserArealevelmappingDTO> GetAsync(string userID, int userArealevelMappingID)
        {
            UMMUserArealevelmappingDTO oneUserAreaLevel = null;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var userAreaLevelToGet = await ctx.UMMUserArealevelmapping.Where(al => al.UserArealevelMappingID.Equals(userArealevelMappingID)
                 && al.UserID.Equals(userID)).SingleOrDefaultAsync();
                if (userAreaLevelToGet != null)
                {
                    // Reload refetches the row from the database, so the DTO reflects the stored
                    // values rather than the entity already tracked by this context.
                    await ctx.Entry(userAreaLevelToGet).ReloadAsync();
                    oneUserAreaLevel = DTOAssembler.UMMUserArealevelmappingAssembler.ToDTO(userAreaLevelToGet);
                }
            }
            return oneUserAreaLevel;
        }


        /// <summary>
        /// Get a list of user area level data from the EF Store
        /// </summary>
        /// <param name="userID">The user ID to find the ArealevelMappings</param>
        /// <returns>null if none found.</returns> 
        public static async Task<List<UMMUserArealevelmappingDTO>> GetUsersAreaLevelareaLevelMappingsAsync(string userID)
        {
            List<UMMUserArealevelmappingDTO> userAreaLevel = null;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUserAttribute dbAreaLevel = await ctx.UMMUserAttributes.FindAsync(userID);
                if (dbAreaLevel != null)
                {
                    if (dbAreaLevel.UMMUserArealevelmappings.Any())
                    {
                        userAreaLevel = DTOAssembler.UMMUserArealevelmappingAssembler.ToDTOs(dbAreaLevel.UMMUserArealevelmappings.ToList());
                        return userAreaLevel;
                    }
                    userAreaLevel = new List<UMMUserArealevelmappingDTO>();
                }
            }
            return userAreaLevel;
        }

        /// <summary>
        /// Remove all ArealevelMappings for a specified UserID from the UMMUserArealevelmapping table
        /// </summary>
        /// <param name="userID">User to remove</param>
        /// <returns>true if there were no EF errors and rows were removed or false otherwise</returns>
        public static async Task<bool> RemoveAsync(string userID)
        {
            bool retVal = false;
            List<UMMUserArealevelmapping> dbUserArealevels = null;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUserAttribute dbLevel = await ctx.UMMUserAttributes.FindAsync(userID);
                if (dbLevel != null)
                {
                    if (dbLevel.UMMUserArealevelmappings.Any())
                    {
                        dbUserArealevels = dbLevel.UMMUserArealevelmappings.ToList();
                    }
                    else
                    {
                        dbUserArealevels = new List<UMMUserArealevelmapping>();
                    }
                    ctx.UMMUserArealevelmapping.RemoveRange(dbUserArealevels);
                    var countChanges = await ctx.SaveChangesAsync();
                    if (countChanges > 0)
                    {
                        UMMUserArealevelmappingDTO item = new UMMUserArealevelmappingDTO();
                        retVal = true;
                        ThrowOneEvent(Events.RPSEventType.Remove, item);
                    }
                }
            }
            return retVal;
        }


        /// <summary>
        /// Remove an ArealevelMapping from the UMMUserArealevelmapping table for the userID
        /// </summary>
        /// <param name="userID">the user of the mapping</param>
        /// <param name="userArealevelMappingID">The ID of the Areamappings</param>
        /// <returns>true if there were no EF errors and rows were removed or false otherwise</returns>
        public static async Task<bool> RemoveAsync(string userID, int userArealevelMappingID)
        {
            bool retVal = false;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUserArealevelmapping userToRemoveUl = new UMMUserArealevelmapping();
                userToRemoveUl.UserID = userID;
                userToRemoveUl.UserArealevelMappingID = userArealevelMappingID;
                userToRemoveUl = ctx.UMMUserArealevelmapping.Attach(userToRemoveUl);
                UMMUserArealevelmappingDTO removedUserLevel = DTOAssembler.UMMUserArealevelmappingAssembler.ToDTO(userToRemoveUl);
                ctx.UMMUserArealevelmapping.Remove(userToRemoveUl);
                ctx.Entry(userToRemoveUl).State = System.Data.Entity.EntityState.Deleted;
                var countChanges = await ctx.SaveChangesAsync();
                if (countChanges > 0)
                {
                    retVal = true;
                    ThrowOneEvent(Events.RPSEventType.Remove, removedUserLevel);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Remove all ArealevelMappings from the UMMUserArealevelmapping table
        /// <remarks>Ignores all area mapping options</remarks>
        /// </summary>
        /// <returns>true if there were no EF errors and rows were removed or false otherwise</returns>
        public static async Task<bool> ClearAsync()
        {
            bool retVal = false;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                List<UMMUserArealevelmapping> dbUserArealevels = ctx.UMMUserArealevelmapping.ToList();
                ctx.UMMUserArealevelmapping.RemoveRange(dbUserArealevels);
                var countChanges = await ctx.SaveChangesAsync();
                if (countChanges > 0)
                {
                    retVal = true;
                    var items = new UMMUserArealevelmapping();
                    Events.EventThrower.ThrowOneEvent(RPSEventType.Clear, items);

                }
            }
            return retVal;
        }
    }
}
