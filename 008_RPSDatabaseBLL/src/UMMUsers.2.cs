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
    public static class UMMUsers
    {
        // ----------------------------------------------------------------------------------------------
        // Pub/Sub pattern, we have no remote clients though
        // ----------------------------------------------------------------------------------------------

        /// <summary>
        /// If we don't want to send out events such as during the batch process so that we don't flood
        /// the clients, set this to false before we process a batch
        /// </summary>
        public static bool ThrowEvents { set { _throwEvents = value;} }

        // ----------------------------------------------------------------------------------------------
        // If we start performing batch processes, we want to throw the events but suppress some of the actual events.
        // Once we are done, then we want to publish a refresh event to everyone. This prevents large amounts
        // of change events from being thrown.
        // ----------------------------------------------------------------------------------------------

        public static void ThrowRefresh()
        {
            // Switching events back on here ends any batch, so the caller does not have to reset
            // ThrowEvents itself.
            _throwEvents = true;
            var refreshDTO = new UMMUserDTO();
            EventThrower.ThrowOneEvent(RPSEventType.RefreshAll, refreshDTO);
        }

        // ----------------------------------------------------------------------------------------------
        // Methods
        // ----------------------------------------------------------------------------------------------


        /// <summary>
        /// Keeps track if we need to throw the events that we normally expect. This is useful
        /// when doing batches we don't want to consume a lot of network traffic.
        /// </summary>
        private static bool _throwEvents = true;


        /// <summary>
        /// Gets a count of the total number of entries in the repository
        /// </summary>
        /// <returns></returns>
        public static int GetCount()
        {
            // Count runs in the database, so no user rows are loaded.
            int retVal = 0;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                retVal = ctx.UMMUsers.Count();
            }

            return retVal;
        }

        /// <summary>
        /// Add a user
        /// </summary>
        /// <param name="userToAdd"></param>
        /// <returns></returns>
        public static async Task<bool> AddAsync(UMMUserDTO userToAdd)
        {
            // Nothing sets retVal to true, so callers get false even when the user was added.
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
                    await ctx.SaveChangesAsync();

                    // Only the Add event obeys ThrowEvents. Change, Remove and Clear are always
                    // raised.
                    if (_throwEvents)
                        EventThrower.ThrowOneEvent(RPSEventType.Add, userToAdd);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Get a range of of users when deep load is not needed
        /// </summary>
        /// <param name="start"></param>
        /// <param name="count"></param>
        /// <param name="deepLoad"></param>
        /// <returns></returns>
        public static List<UMMUserDTO> GetRange(int start, int count, bool deepLoad)
        {
            // The whole table is loaded before Skip and Take are applied, so paging happens in
            // memory. The order of rows is whatever the query returns unsorted.
            List<UMMUserDTO> userList = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                userList =
                    UMMUserAssembler.ToDTOs(ctx.UMMUsers.ToList()
                        .Skip(start).Take(count).ToList(), deepLoad);
            }

            return userList;
        }


        /// <summary>
        /// Get a range of of users using deep loading
        /// </summary>
        /// <param name="start"></param>
        /// <param name="count"></param>
        /// <param name="deepLoad"></param>
        /// <returns></returns>
        public static List<UMMUserDTO> GetRange(int start, int count, bool deepLoad,
            UsersColumnsEnum sortBy, bool ascending)
        {
            // Sorting runs in the database, but ToList comes before Skip and Take, so every row is
            // loaded and the page is cut in memory. For example, start 20 and count 10 return rows
            // 21 to 30 of the sorted list.
            List<UMMUserDTO> userList = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                switch (sortBy)
                {
                    case UsersColumnsEnum.FirstName:
                        if (ascending)
                            userList =
                                UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.FirstName).ToList()
                                    .Skip(start).Take(count).ToList(), deepLoad);
                        else
                            userList =
                                UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.FirstName).ToList()
                                    .Skip(start).Take(count).ToList(), deepLoad);
                        break;

                    case UsersColumnsEnum.MiddleInitial:
                        if (ascending)
                            userList =
                                UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.MiddleInitial).ToList()
                                    .Skip(start).Take(count).ToList(), deepLoad);
                        else
                            userList =
                                UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.MiddleInitial).ToList()
                                    .Skip(start).Take(count).ToList(), deepLoad);
                        break;

                    case UsersColumnsEnum.LastName:
                        if (ascending)
                            userList =
                                UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.LastName).ToList()
                                    .Skip(start).Take(count).ToList(), deepLoad);
                        else
                            userList =
                                UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.LastName).ToList()
                                    .Skip(start).Take(count).ToList(), deepLoad);
                        break;


                    // Sorts by how many mappings each user has. Users with equal counts keep no
                    // set order relative to each other.
                    case UsersColumnsEnum.PanelAssignments:
                        if (ascending)
                            userList =
                                UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.UserMappings.Count).ToList()
                                    .Skip(start).Take(count).ToList(), deepLoad);
                        else
                            userList =
                                UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.UserMappings.Count).ToList()
                                    .Skip(start).Take(count).ToList(), deepLoad);
                        break;

                    case UsersColumnsEnum.UserID:
                    // Any sort value without its own case, including Description, sorts by UserID.
                    default:
                        if (ascending)
                            userList =
                                UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.UserID).ToList()
                                    .Skip(start).Take(count).ToList(), deepLoad);
                        else
                            userList =
                                UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.UserID).ToList()
                                    .Skip(start).Take(count).ToList(), deepLoad);
                        break;
                }
            }

            return userList;
        }

        /// <summary>
        /// Get all users
        /// </summary>
        /// <param name="deepLoad"></param>
        /// <returns></returns>
        public static List<UMMUserDTO> GetAll(bool deepLoad)
        {
            List<UMMUserDTO> userList = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                userList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.ToList(), deepLoad);
            }

            return userList;
        }

        /// <summary>
        /// Get a deep loaded instance of a user
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="deepLoad"></param>
        /// <returns></returns>
        public static UMMUserDTO Get(string userID, bool deepLoad)
        {
            // Returns null when no user has this ID.
            UMMUserDTO userToGet = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var user = ctx.UMMUsers.Find(userID);

                if (user != null)
                {
                    userToGet = UMMUserAssembler.ToDTO(user, deepLoad);
                }
            }

            return userToGet;
        }

        /// <summary>
        /// Change a user
        /// </summary>
        /// <param name="oneUser"></param>
        public static async Task<bool> ChangeAsync(UMMUserDTO oneUser)
        {
            // Always returns false. All columns are written from the DTO, and the Change event is
            // raised whatever the save did.
            var retVal = false;
            UMMUser user = UMMUserAssembler.ToEntity(oneUser);
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.UMMUsers.Attach(user);
                ctx.Entry(user).State = System.Data.Entity.EntityState.Modified;
                await ctx.SaveChangesAsync();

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

        public enum UsersColumnsEnum { UserID, FirstName, MiddleInitial, LastName, Description, PanelAssignments }
    }
}
