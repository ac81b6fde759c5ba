using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace RPSDatabase.BLL
{
    /// <summary>
    /// User mappings link a UserID to a panel by PanelName and hold the user's number on that
    /// panel. Each call opens its own context.
    /// </summary>
    public static class UMMUserMappings
    {
        public delegate void ChangeStateData(RPSDatabase.BLL.Events.DBEventItems oneCSDE);

        public static event RPSBaseBLL.ChangeStateData OnChangeStateData;

        /// <summary>
        /// Adds a user mapping to the database
        /// </summary>
        /// <param name="mapToAdd">The user mapping to add</param>
        public static bool Add(UMMUserMappingDTO mapToAdd)
        {
            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                UserMapping oneMap = UserMappingAssembler.ToEntity(mapToAdd);
                // Duplicates are judged by PanelName and UserID only. A second mapping for the
                // same pair with another UserNumber is skipped with no event.
                var existing = dc.UserMappings.Where(um => um.PanelName.Equals(mapToAdd.PanelName) && um.UserID.Equals(mapToAdd.UserID)).SingleOrDefault();
                if (existing == null)
                {
                    dc.UserMappings.Add(oneMap);
                    dc.SaveChanges();
                    // The event fires only after the row has been saved.
                    ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, mapToAdd);
                }
                else
                {
                    // The user mapping already exists.. don't add.
                }

            }


            return false;
        }

        /// <summary>
        /// Adds a user mapping to the database
        /// </summary>
        /// <param name="userID">The ID of the user to add</param>
        /// <param name="panelName">The panel name to add</param>
        /// <param name="userNumber">The User Number</param>
        public static bool Add(string userID, string panelName, int userNumber)
        {
            UMMUserMappingDTO mapToAdd = new UMMUserMappingDTO()
            {
                PanelName = panelName,
                UserID = userID,
                UserNumber = userNumber,
                UMMUser_UserID = userID
            };
            return Add(mapToAdd);
        }

        public static List<UMMUserMappingDTO> GetAll()
        {
            List<UMMUserMappingDTO> result;
            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                result = UserMappingAssembler.ToDTOs(dc.UserMappings.ToList());
            }
            return result;
        }

        /// <summary>
        /// Gets the user's mappings from the databse.
        /// </summary>
        /// <param name="userID">The user ID to get the mappings for.</param>
        /// <returns></returns>
        public static List<UMMUserMappingDTO> GetUsersMappings(string userID)
        {
            List<UMMUserMappingDTO> result = null;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                // The user is found in UMMUsers. This returns null if there is no such user, or an
                // empty list if the user has no mappings.
                var user = dc.UMMUsers.Find(userID);
                if (user != null)
                {
                    if (user.UserMappings.Any())
                    {
                        result = UserMappingAssembler.ToDTOs(user.UserMappings.ToList());
                    }
                    else
                    {
                        result = new List<UMMUserMappingDTO>();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the user mapping selected by the panelName and userID from the database. Returns null if it doesn't exist.
        /// </summary>
        /// <param name="panelName">The panelName of the user mapping to get</param>
        /// <param name="userID">The ID of the user of the user mapping to get.</param>
        /// <returns></returns>
        public static UMMUserMappingDTO Get(string panelName, string userID)
        {
            UMMUserMappingDTO result = null;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                // SingleOrDefault throws if more than one mapping shares this panel and user.
                var mapping = dc.UserMappings.Where(um => um.PanelName.Equals(panelName) && um.UserID.Equals(userID)).SingleOrDefault();
                if (mapping != null)
                {
                    result = UserMappingAssembler.ToDTO(mapping);
                }
            }

            return result;
        }

        /// <summary>
        /// Removes the user mapping from the database. Returns a boolean value for success or failure.
        /// </summary>
        /// <param name="userID">The ID of the user to remove</param>
        /// <param name="panelName">The name of the panel to remove</param>
        /// <returns></returns>
        public static bool Remove(string userID, string panelName)
        {
            bool result = false;


            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                // This stub, keyed by UserID and PanelName, is deleted without loading. The DTO
                // sent to listeners holds only those two values.
                UserMapping removingMap = new UserMapping();
                removingMap.UserID = userID;
                removingMap.PanelName = panelName;
                removingMap = dc.UserMappings.Attach(removingMap);
                UMMUserMappingDTO oneMap = UserMappingAssembler.ToDTO(removingMap);
                dc.UserMappings.Remove(removingMap);
                // A missing mapping makes SaveChanges throw instead of leaving the result false.
                if (dc.SaveChanges() > 0)
                {
                    result = true;
                    ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Remove, oneMap);
                }
            }
            return result;
        }


        /// <summary>
        /// Changes a user mapping in the database.
        /// </summary>
        /// <param name="oneMap">The mapping to change</param>
        public static bool Change(UMMUserMappingDTO oneMap)
        {
            // Attaching as Modified overwrites every column, UserNumber included, with the DTO's
            // values.
            UserMapping changingUserMap = UserMappingAssembler.ToEntity(oneMap);
            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                dc.UserMappings.Attach(changingUserMap);
                dc.Entry(changingUserMap).State = EntityState.Modified;
                dc.SaveChanges();
                ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, oneMap);
            }

            return false;
        }

        public static bool Clear()
        {
            bool result = false;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                List<UserMapping> removingMappings = dc.UserMappings.ToList();
                // Loads every mapping before deleting. An empty table leaves the result false and
                // raises no event.
                dc.UserMappings.RemoveRange(removingMappings);

                if (dc.SaveChanges() > 0)
                {
                    // Listeners get only this blank DTO's type, which tells them to clear the
                    // mapping list.
                    UMMUserMappingDTO oneMap = new UMMUserMappingDTO();
                    result = true;
                    ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Clear, oneMap);
                }
            }

            return result;
        }

        /// <summary>
        /// ListType is taken from item.GetType(), so item must be non-null. All callers pass an
        /// object.
        /// </summary>
        private static void ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType eventType, object item)
        {
            if (OnChangeStateData != null)
            {
                RPSDatabase.BLL.Events.DBEventItems csdArgs = new RPSDatabase.BLL.Events.DBEventItems();
                csdArgs.ListType = item.GetType();
                csdArgs.StateEventType = eventType;
                if (item != null)
                {
                    csdArgs.Item = item;
                }
                OnChangeStateData(csdArgs);
            }

        }

        /// <summary>
        /// Raises RefreshAll without touching the database. The blank DTO only tells listeners
        /// which list to reload.
        /// </summary>
        public static void ThrowRefresh()
        {
            UMMUserMappingDTO oneMap = new UMMUserMappingDTO();
            ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.RefreshAll, oneMap);
        }
    }
}
