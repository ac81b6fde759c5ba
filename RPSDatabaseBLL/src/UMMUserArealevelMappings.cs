/*
 * Maintains per-user area-level mapping rows keyed by the pair of UserID and
 * UserArealevelMappingID. Each method opens its own short-lived RPSContext and uses
 * UMMUserArealevelmappingAssembler to convert between entities and DTOs. Rows are read either by
 * that key pair or through the UMMUserAttribute entity's UMMUserArealevelmappings collection, and
 * a missing key or user yields null. Add, Change and both Remove overloads report through this
 * class's OnChangeStateData event. Clear instead goes through EventThrower.ThrowOneEvent.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace RPSDatabase.BLL
{
    public static partial class UMMUserArealevelMappings
    {
        public delegate void ChangeStateData(RPSDatabase.BLL.Events.DBEventItems oneCSDE);

        /// <summary>
        /// Because it is static, subscribers receive events from every caller of this class; it is
        /// null until someone subscribes.
        /// </summary>
        public static event RPSBaseBLL.ChangeStateData OnChangeStateData;

        public static bool Add(UMMUserArealevelmappingDTO userToAdd)
        {
            bool result = false;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUserArealevelmapping userArealevel = UMMUserArealevelmappingAssembler.ToEntity(userToAdd);
                // SingleOrDefault yields null when no row has this UserArealevelMappingID and
                // UserID pair, and throws if more than one does; an existing pair therefore skips
                // the insert and returns false.
                var existing = dc.UMMUserArealevelmapping.Where(al => al.UserArealevelMappingID.Equals(userToAdd.UserArealevelMappingID) && al.UserID.Equals(userToAdd.UserID)).SingleOrDefault();
                if (existing == null)
                {
                    dc.UMMUserArealevelmapping.Add(userArealevel);
                    // result is true when SaveChanges reports at least one row written, and the
                    // Add event then follows with the caller's DTO.
                    result = dc.SaveChanges() > 0;
                    ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, userToAdd);
                }
                else
                {
                    // The user area level mapping already exists.. don't add.
                }
                
            }

            return result;
        }

        public static bool Add(string userID, int userArealevelMappingID, string areaLevel)
        {
            UMMUserArealevelmappingDTO mapToAdd = new UMMUserArealevelmappingDTO()
            {
                UserID = userID,
                UserArealevelMappingID = userArealevelMappingID,
                AreaLevels = areaLevel
            };
            // Delegates to the DTO overload, so the same duplicate check, return value and event
            // apply.
            return Add(mapToAdd);
        }

        public static bool Change(UMMUserArealevelmappingDTO oneUserAreaLevel)
        {
            bool result = false;
            UMMUserArealevelmapping changingUserArealevel = UMMUserArealevelmappingAssembler.ToEntity(oneUserAreaLevel);
            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                dc.UMMUserArealevelmapping.Attach(changingUserArealevel);
                // Marking the attached entity Modified makes SaveChanges update every mapped
                // column of the row with this key without reading it first; in Entity Framework 6
                // an update that matches no row throws DbUpdateConcurrencyException.
                dc.Entry(changingUserArealevel).State = EntityState.Modified;
                result = dc.SaveChanges() > 0;
                ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, oneUserAreaLevel);
            }
            return result;
        }

        public static UMMUserArealevelmappingDTO Get(string userID, int userArealevelMappingID)
        {
            UMMUserArealevelmappingDTO result = null;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                // Uses the same key-pair lookup as Add; a missing pair leaves the result null.
                var selected = dc.UMMUserArealevelmapping.Where(al => al.UserArealevelMappingID.Equals(userArealevelMappingID) && al.UserID.Equals(userID)).SingleOrDefault();
                if (selected != null)
                {
                    result = UMMUserArealevelmappingAssembler.ToDTO(selected);
                }
            }

            return result;
        }


        /// <summary>
        /// Returns a list of UMMUserArealevelmappingDTO or null if the specified userID does not exists in the database
        /// </summary>
        /// <param name="userID">The ID of the user to get the arealevelmappings for</param>
        public static List<UMMUserArealevelmappingDTO> GetUsersAreaLevelareaLevelMappings(string userID)
        {
            List<UMMUserArealevelmappingDTO> result = null;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                var userAttribute = dc.UMMUserAttributes.Find(userID);
                if (userAttribute != null)
                {
                    // There are three outcomes: an unknown user gives null, a user with no
                    // mappings gives an empty list, and otherwise the mappings are converted while
                    // dc is still open.
                    if (userAttribute.UMMUserArealevelmappings.Any())
                    {
                        result = UMMUserArealevelmappingAssembler.ToDTOs(userAttribute.UMMUserArealevelmappings.ToList());
                    }
                    else
                    {
                        result = new List<UMMUserArealevelmappingDTO>();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Removes all the user's area level mappings from the database. Returns a boolean value for success or failure.
        /// </summary>
        /// <param name="userID">The ID of the user to remove the area level mappings from</param>
        public static bool Remove(string userID)
        {
            bool result = false;
            List<UMMUserArealevelmapping> removingUserAreaLevels = null;
            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                var userAttribute = dc.UMMUserAttributes.Find(userID);
                // An unknown user returns false with no delete; a known user without mappings
                // removes nothing, so SaveChanges returns 0 and the result is also false.
                if (userAttribute != null)
                {
                    if (userAttribute.UMMUserArealevelmappings.Any())
                    {
                        removingUserAreaLevels = userAttribute.UMMUserArealevelmappings.ToList();
                    }
                    else
                    {
                        removingUserAreaLevels = new List<UMMUserArealevelmapping>();
                    }

                    dc.UMMUserArealevelmapping.RemoveRange(removingUserAreaLevels);
                    if (dc.SaveChanges() > 0)
                    {
                        result = true;
                        // The Remove event carries a new empty DTO, so subscribers are not told
                        // which user lost mappings.
                        UMMUserArealevelmappingDTO oneUserArealevelmapping = new UMMUserArealevelmappingDTO();
                        ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Remove, oneUserArealevelmapping);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Removes one user area level mapping from the database. Returns a boolean value for success or failure.
        /// </summary>
        /// <param name="userID">The ID of the user</param>
        /// <param name="userArealevelMappingID">The ID of the user area level mapping</param>
        public static bool Remove(string userID, int userArealevelMappingID)
        {
            bool result = false;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                // A stub holding only the two key values is attached and deleted, so the row is
                // removed by key without being loaded; as with updates, Entity Framework 6 throws
                // DbUpdateConcurrencyException if no such row exists.
                UMMUserArealevelmapping removingUserAreaLevel = new UMMUserArealevelmapping();
                removingUserAreaLevel.UserID = userID;

                removingUserAreaLevel.UserArealevelMappingID = userArealevelMappingID;
                removingUserAreaLevel = dc.UMMUserArealevelmapping.Attach(removingUserAreaLevel);
                // The DTO is made before Remove so the event can carry it; it is built from the
                // stub, which has only the two key values set.
                UMMUserArealevelmappingDTO oneUserAreaLevel = UMMUserArealevelmappingAssembler.ToDTO(removingUserAreaLevel);
                dc.UMMUserArealevelmapping.Remove(removingUserAreaLevel);

                if (dc.SaveChanges() > 0)
                {
                    result = true;
                    ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Remove, oneUserAreaLevel);
                }
            }
            return result;
        }

        private static void ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType eventType, object item)
        {
            if (OnChangeStateData != null)
            {
                RPSDatabase.BLL.Events.DBEventItems csdArgs = new RPSDatabase.BLL.Events.DBEventItems();
                // ListType comes from the item's runtime type, which lets handlers tell which kind
                // of record an Add, Change or Remove concerned.
                csdArgs.ListType = item.GetType();
                csdArgs.StateEventType = eventType;
                if (item != null)
                {
                    csdArgs.Item = item;
                }
                OnChangeStateData(csdArgs);
            }
        }

        public static bool Clear()
        {
            bool result = false;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                // Loads every mapping and deletes all of them in one SaveChanges; an empty table
                // returns false with no event.
                List<UMMUserArealevelmapping> removingMappings = dc.UMMUserArealevelmapping.ToList();
                dc.UMMUserArealevelmapping.RemoveRange(removingMappings);

                if (dc.SaveChanges() > 0)
                {
                    result = true;
                    UMMUserArealevelmapping oneMapping = new UMMUserArealevelmapping();
                    // Unlike the other methods here, Clear passes a new empty entity rather than a
                    // DTO, and sends it to EventThrower.ThrowOneEvent instead of raising this
                    // class's OnChangeStateData.
                    RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Clear, oneMapping);
                }
            }

            return result;
        }
    }
}
