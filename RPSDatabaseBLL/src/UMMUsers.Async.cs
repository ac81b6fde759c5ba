using System;
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System.Data.Entity;
using System.Threading.Tasks;

namespace RPSDatabase.BLL
{
    /// <summary>
    /// Static class for users. During batch work it can hold back Add events, and ThrowRefresh then
    /// sends one refresh in their place.
    /// </summary>
    public static partial class UMMUsers
    {
        // ----------------------------------------------------------------------------------------------
        // Pub/Sub pattern, we have no remote clients though
        // ----------------------------------------------------------------------------------------------

        // ----------------------------------------------------------------------------------------------
        // If we start performing batch processes, we want to throw the events but suppress some of the actual events.
        // Once we are done, then we want to publish a refresh event to everyone. This prevents large amounts
        // of change events from being thrown.
        // ----------------------------------------------------------------------------------------------

        // ----------------------------------------------------------------------------------------------
        // Methods
        // ----------------------------------------------------------------------------------------------



        /// <summary>
        /// Add a user
        /// </summary>
        /// <param name="userToAdd"></param>
        /// <returns></returns>
        public static async Task<bool> AddAsync(UMMUserDTO userToAdd)
        {
            // Returns true once the new user has been saved, and false when the user ID already exists.
            bool retVal = false;

            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUser oneUser = UMMUserAssembler.ToEntity(userToAdd);
                // Find checks the context's local cache first and then the store by primary key,
                // so an existing user ID is skipped without any message.
                var existingUser = ctx.UMMUsers.Find(userToAdd.UserID);
                if (existingUser == null)
                {
                    ctx.UMMUsers.Add(oneUser);
                    // Add has already marked the entity Added; setting the state again does not
                    // change that.
                    ctx.Entry(oneUser).State = System.Data.Entity.EntityState.Added;
                    retVal = await ctx.SaveChangesAsync() > 0;

                    // Only the Add event obeys ThrowEvents. Change, Remove and Clear are always
                    // raised.
                    if (_throwEvents)
                        EventThrower.ThrowOneEvent(RPSEventType.Add, userToAdd);
                }
            }

            return retVal;
        }


        /// <summary>
        /// Change a user
        /// </summary>
        /// <param name="oneUser"></param>
        public static async Task<bool> ChangeAsync(UMMUserDTO oneUser)
        {
            // Returns true once the save has written the user. All columns are written from the DTO, and the Change event is
            // raised whatever the save did.
            var retVal = false;
            UMMUser user = UMMUserAssembler.ToEntity(oneUser);
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.UMMUsers.Attach(user);
                ctx.Entry(user).State = System.Data.Entity.EntityState.Modified;
                retVal = await ctx.SaveChangesAsync() > 0;

                EventThrower.ThrowOneEvent(RPSEventType.Change, oneUser);
            }

            return retVal;
        }




        /// <summary>
        /// Remove a user
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public static async Task<bool> RemoveAsync(string userID)
        {
            // Deletes the user by ID alone without reading it first. The DTO in the event only
            // carries the UserID.
            var retVal = false;

            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var oneUser = new UMMUser();
                oneUser.UserID = userID;
                // get a reference to the one profile and delete it

                oneUser = ctx.UMMUsers.Attach(oneUser);
                var removedUser = UMMUserAssembler.ToDTO(oneUser, false);

                ctx.UMMUsers.Remove(oneUser);
                // Remove has already marked the entity Deleted; setting the state again does not
                // change that.
                ctx.Entry(oneUser).State = System.Data.Entity.EntityState.Deleted;
                if (await ctx.SaveChangesAsync() > 0)
                {
                    retVal = true;
                    EventThrower.ThrowOneEvent(RPSEventType.Remove, removedUser);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Clear all Users
        /// </summary>
        /// <returns></returns>
        public static async Task<bool> ClearAsync()
        {
            // Removes every user in one save. When there are no users, no event is raised and the
            // result is false.
            var retVal = false;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var allProfiles = ctx.UMMUsers.ToList();
                ctx.UMMUsers.RemoveRange(allProfiles);
                if (await ctx.SaveChangesAsync() > 0)
                {
                    retVal = true;
                    var userDescriptor = new UMMUserDTO();
                    EventThrower.ThrowOneEvent(RPSEventType.Clear, userDescriptor);
                }
            }

            return retVal;
        }

    }
}
