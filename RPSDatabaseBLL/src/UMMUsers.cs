/*
 * Reads and writes user rows through RPSContext and raises EventThrower notifications after
 * changes. Every method opens its own context from EFManager.ConnectionString() and disposes it
 * before returning, so entities never outlive a call. Results are returned as DTOs built by
 * UMMUserAssembler. The static _throwEvents flag is shared by all callers; it can suppress the Add
 * notification, and ThrowRefresh turns it back on while telling listeners to reload everything.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using RPSDatabase.EF;
using System.Data.Entity;
using RPSDatabase.BLL.Events;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.DTO;

namespace RPSDatabase.BLL
{
    public static partial class UMMUsers
    {
        /// <summary>
        /// Sort keys for the sorted GetRange. MI and RPSUser are aliases with the same values as
        /// MiddleInitial and UserID, so they select the same branches. Description has no case of
        /// its own and falls to the default UserID ordering.
        /// </summary>
        public enum UsersColumnsEnum
        {
            UserID,
            FirstName,
            MiddleInitial,
            LastName,
            Description,
            PanelAssignments,
            MI = MiddleInitial,
            RPSUser = UserID
        }

        /// <summary>
        /// Only Add reads this flag, so Change, Remove and Clear raise their events even when it is
        /// false.
        /// </summary>
        private static bool _throwEvents = true;
        /// <summary>
        /// Write-only: callers can turn Add notifications off, but they cannot read the current
        /// value back.
        /// </summary>
        public static bool ThrowEvents 
        { 
            set { _throwEvents = value; }
        }

        /// <summary>
        /// Passes an empty DTO so that listeners receive a non-null item whose ListType is
        /// UMMUserDTO.
        /// </summary>
        public static void ThrowRefresh()
        {
            _throwEvents = true;
            UMMUserDTO dummyItem = new UMMUserDTO();
            EventThrower.ThrowOneEvent(RPSEventType.RefreshAll, dummyItem);
        }

        public static Int32 GetCount()
        {
            int count = 0;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                count = ctx.UMMUsers.Count();
            }
            return count;
        }

        /// <summary>
        /// Returns false, with no save and no event, when a user with the same UserID already
        /// exists. Find checks the entities the context already tracks before it queries the
        /// database.
        /// </summary>
        public static bool Add(UMMUserDTO userToAdd)
        {
            bool retVal = false;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUser userEntity = UMMUserAssembler.ToEntity(userToAdd);
                var entity = ctx.UMMUsers.Find(new object[] { userToAdd.UserID });
                if (entity == null)
                {
                    ctx.UMMUsers.Add(userEntity);
                    ctx.SaveChanges();
                    retVal = true;
                    if (_throwEvents)
                    {
                        // The event carries the caller's DTO, not the saved entity.
                        EventThrower.ThrowOneEvent(RPSEventType.Add, userToAdd);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// With no OrderBy, rows come back in whatever order the database returns them. ToList
        /// loads every user, and Skip and Take then run in memory. For example, start 20 and count
        /// 10 return items 21 through 30, and a start past the end gives an empty list.
        /// </summary>
        public static List<UMMUserDTO> GetRange(int start, int count, bool deepLoad)
        {
            List<UMMUserDTO> retList = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {

                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.ToList().Skip(start).Take(count), deepLoad);

            }
            return retList;
        }

        /// <summary>
        /// The sort runs in the database; ToList then loads the whole sorted table, and Skip and
        /// Take pick the page in memory. Equal sort keys, such as a shared last name, have no
        /// tie-break, so their relative order across pages is not fixed.
        /// </summary>
        public static List<UMMUserDTO> GetRange(int start, int count, bool deepLoad, UsersColumnsEnum sortBy, bool ascending)
        {
            List<UMMUserDTO> retList = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                switch (sortBy)
                {
                    case UsersColumnsEnum.UserID:
                        {
                            if (ascending)
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.UserID).ToList().Skip(start).Take(count), deepLoad);
                            else
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.UserID).ToList().Skip(start).Take(count), deepLoad);
                        }
                        break;
                    case UsersColumnsEnum.FirstName:
                        {
                            if (ascending)
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.FirstName).ToList().Skip(start).Take(count), deepLoad);
                            else
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.FirstName).ToList().Skip(start).Take(count), deepLoad);
                        }
                        break;
                    case UsersColumnsEnum.MiddleInitial:
                        {
                            if (ascending)
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.MiddleInitial).ToList().Skip(start).Take(count), deepLoad);
                            else
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.MiddleInitial).ToList().Skip(start).Take(count), deepLoad);
                        }
                        break;
                    case UsersColumnsEnum.LastName:
                        {
                            if (ascending)
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.LastName).ToList().Skip(start).Take(count), deepLoad);
                            else
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.LastName).ToList().Skip(start).Take(count), deepLoad);
                        }
                        break;
                    // Orders by the number of related UserMappings, so when ascending, users with
                    // no panel assignments come first.
                    case UsersColumnsEnum.PanelAssignments:
                        {
                            if (ascending)
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.UserMappings.Count).ToList().Skip(start).Take(count), deepLoad);
                            else
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.UserMappings.Count).ToList().Skip(start).Take(count), deepLoad);
                        }
                        break;
                    // Reached by Description and by any undefined value cast to the enum.
                    default:
                        {
                            if (ascending)
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderBy(c => c.UserID).ToList().Skip(start).Take(count), deepLoad);
                            else
                                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.OrderByDescending(c => c.UserID).ToList().Skip(start).Take(count), deepLoad);
                        }
                        break;
                }
            }
            return retList;
        }

        /// <summary>
        /// deepLoad is only forwarded to UMMUserAssembler.
        /// </summary>
        public static List<UMMUserDTO> GetAll(bool deepLoad)
        {
            List<UMMUserDTO> retList = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                retList = UMMUserAssembler.ToDTOs(ctx.UMMUsers.ToList(), deepLoad);
            }
            return retList;
        }

        /// <summary>
        /// Returns null when no user has that ID.
        /// </summary>
        public static UMMUserDTO Get(string userID, bool deepLoad)
        {
            UMMUserDTO oneUser = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUser userInDb = ctx.UMMUsers.Find(userID);
                if (userInDb != null)
                {
                    oneUser = UMMUserAssembler.ToDTO(userInDb, deepLoad);                    
                }
            }
            return oneUser;
        }

        /// <summary>
        /// Attaches the converted entity and marks it Modified, so every mapped column is
        /// overwritten from the DTO without the row being read first. A field left unset in the DTO
        /// is written as unset. Returns true whenever SaveChanges does not throw.
        /// </summary>
        public static bool Change(UMMUserDTO oneUser)
        {
            bool retVal = false;
            var userEntity = UMMUserAssembler.ToEntity(oneUser);
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.UMMUsers.Attach(userEntity);
                ctx.Entry(userEntity).State = (System.Data.Entity.EntityState.Modified);
                ctx.SaveChanges();
                retVal = true;
                EventThrower.ThrowOneEvent(RPSEventType.Change, oneUser);
            }
            return retVal;
        }

        /// <summary>
        /// Deletes by key without loading the row: a stub that carries only the UserID is attached
        /// and then removed. The event DTO is built from that stub, so listeners get only the ID.
        /// Returns true when SaveChanges reports affected rows.
        /// </summary>
        public static bool Remove(string userID)
        {
            bool retVal = false;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUser stubUser = new UMMUser();
                stubUser.UserID = userID;
                stubUser = ctx.UMMUsers.Attach(stubUser);
                UMMUserDTO oneUser = UMMUserAssembler.ToDTO(stubUser, false);
                ctx.UMMUsers.Remove(stubUser);
                if (ctx.SaveChanges() > 0)
                {
                    retVal = true;
                    EventThrower.ThrowOneEvent(RPSEventType.Remove, oneUser);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Loads every user and deletes them all in one SaveChanges. On an empty table nothing is
        /// deleted, SaveChanges returns 0, and the method returns false without raising a Clear
        /// event.
        /// </summary>
        public static bool Clear()
        {
            bool retVal = false;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var all = ctx.UMMUsers.ToList();
                ctx.UMMUsers.RemoveRange(all);
                if (ctx.SaveChanges() > 0)
                {
                    retVal = true;
                    UMMUserDTO dummyItem = new UMMUserDTO();
                    EventThrower.ThrowOneEvent(RPSEventType.Clear, dummyItem);
                }
            }
            return retVal;
        }
    }
}
