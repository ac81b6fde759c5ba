/*
 * Static data access for user-to-panel mappings, matched by panel name and user ID. Each method
 * opens its own RPSContext from EFManager's connection string, converts between entities and DTOs
 * through UserMappingAssembler, and disposes the context before returning. After saving, the add,
 * remove, change and clear methods publish a DBEventItems through the static OnChangeStateData
 * event. ThrowRefresh publishes a RefreshAll event without touching the database. With no
 * subscriber attached, writes still save but nothing is announced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using Encryption;

namespace RPSDatabase.BLL
{
    public static class UMMUserMappings
    {
        /// <summary>
        /// There is one event that the pub/sub pattern exposes to listen to. Be sure to set this property!
        /// </summary>
        public static event RPSBaseBLL.ChangeStateData OnChangeStateData;
        /// <summary>
        /// There is one delegates that defines the method signature that must be implemented in order to subscribe to
        /// the event.
        /// </summary>
        public delegate void ChangeStateData(DBEventItems oneCSDE);

        public static bool Add(UMMUserMappingDTO mapToAdd)
        {
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                UserMapping oneMap = UserMappingAssembler.ToEntity(mapToAdd);
                // SingleOrDefault gives null when no row matches and throws when more than one row
                // has this panel and user.
                var existingMap =
                    ctx.UserMappings.Where(um => um.PanelName.Equals(mapToAdd.PanelName) && um.UserID.Equals(mapToAdd.UserID)).SingleOrDefault();

                // When a mapping for this panel and user already exists, nothing is saved and no
                // event is raised.
                if (existingMap == null)
                {
                    ctx.UserMappings.Add(oneMap);
                    ctx.SaveChanges();

                    // The event carries the caller's DTO, not the entity that was saved.
                    ThrowOneEvent(RPSEventType.Add, mapToAdd);
                }

            }

            return false;
        }
        public static bool Add(string userID, string panelName, int userNumber)
        {
            // UMMUser_UserID gets the same value as UserID, so the mapping points at the user with
            // that ID.
            return Add(new UMMUserMappingDTO {PanelName = panelName, UserID = userID, UserNumber =userNumber, UMMUser_UserID=userID});
        }

        public static List<UMMUserMappingDTO> GetAll()
        {
            List<UMMUserMappingDTO> retVal;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // Every mapping row is loaded into memory before conversion.
                retVal = UserMappingAssembler.ToDTOs(ctx.UserMappings.ToList());
            }

            return retVal;
        }

        public static List<UMMUserMappingDTO> GetUsersMappings(string userID)
        {
            // Null means no user with this ID was found. An empty list means the user exists but
            // has no mappings, so callers can tell the two cases apart.
            List<UMMUserMappingDTO> retVal = null;

            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // Find looks the user up by primary key.
                var user = ctx.UMMUsers.Find(userID);
                if (user != null)
                {
                    if (user.UserMappings.Any())
                        retVal = UserMappingAssembler.ToDTOs(user.UserMappings.ToList());
                    else
                        retVal = new List<UMMUserMappingDTO>();
                }
            }

            return retVal;
        }
        public static UMMUserMappingDTO Get(string panelName, string userID)
        {
            UMMUserMappingDTO retVal = null;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // Null is returned when nothing matches. Duplicates make SingleOrDefault throw.
                var mapping =
                    ctx.UserMappings.Where(um => um.PanelName.Equals(panelName) && um.UserID.Equals(userID))
                        .SingleOrDefault();

                if (mapping != null)
                {
                    retVal = UserMappingAssembler.ToDTO(mapping);
                }
            }
            return retVal;
        }

        public static bool Remove(string userID, string panelName)
        {
            var retVal = false;

            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // A stub holding only UserID and PanelName is attached, so the delete is issued
                // without first reading the row.
                var oneMapping = new UserMapping();
                oneMapping.UserID = userID;
                oneMapping.PanelName = panelName;

                // get a reference to the one map and delete it
                oneMapping = ctx.UserMappings.Attach(oneMapping);

                // The DTO is built from the stub, so the Remove event carries only the two key
                // fields that were set.
                UMMUserMappingDTO deletedMap = UserMappingAssembler.ToDTO(oneMapping);
                ctx.UserMappings.Remove(oneMapping);
                // The event is raised only when the save reports affected rows.
                if (ctx.SaveChanges() > 0)
                {
                    retVal = true;
                    ThrowOneEvent(RPSEventType.Remove, deletedMap);
                }
            }

            return retVal;
        }

        public static bool Change(UMMUserMappingDTO oneMap)
        {
            UserMapping userMapping = UserMappingAssembler.ToEntity(oneMap);
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.UserMappings.Attach(userMapping);
                // Marking the entity Modified makes EF write every mapped column from the DTO's
                // values, so fields left unset in the DTO overwrite the stored ones.
                ctx.Entry(userMapping).State = System.Data.Entity.EntityState.Modified ;
                ctx.SaveChanges();

                ThrowOneEvent(RPSEventType.Change, oneMap);
            }
            return false;
        }

        public static bool Clear()
        {
            var retVal = false;
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // All rows are loaded first because RemoveRange needs tracked entities to delete.
                var allMaps = ctx.UserMappings.ToList();
                ctx.UserMappings.RemoveRange(allMaps);
                if (ctx.SaveChanges() > 0)
                {
                    // An empty DTO serves only as a descriptor, so listeners learn which kind of
                    // data was cleared.
                    var oneMapDescriptor = new UMMUserMappingDTO();
                    retVal = true;
                    ThrowOneEvent(RPSEventType.Clear, oneMapDescriptor);
                }
            }

            return retVal;
        }
        private static void ThrowOneEvent(RPSEventType eventType, object item)
        {
            // With no subscribers attached, the method does nothing.
            if (OnChangeStateData != null)
            {
                // ListType is the runtime type of the item, which lets subscribers tell which kind
                // of record changed.
                var oneEvent = new DBEventItems { ListType = item.GetType(), StateEventType = eventType };
                if (item != null)
                    oneEvent.Item = item;

                OnChangeStateData(oneEvent);
            }
        }

        public static void ThrowRefresh()
        {
            // The empty DTO only carries the type for ListType.
            var refreshDTO = new UMMUserMappingDTO();
            ThrowOneEvent(RPSEventType.RefreshAll, refreshDTO);
        }
    }
}
