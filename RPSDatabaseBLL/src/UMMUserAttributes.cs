/*
 * Manages UMMUserAttribute rows keyed by UserID, with each call opening and disposing its own
 * RPSContext and converting through UMMUserAttributeAssembler. Add inserts only a UserID that Find
 * does not already return. Change overwrites the stored row wholesale, and Remove deletes by key
 * through an attached stub. Get returns null for an unknown ID. Add, Change and Remove notify
 * through this class's OnChangeStateData event, while Clear uses EventThrower.ThrowOneEvent.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace RPSDatabase.BLL
{
    public static partial class UMMUserAttributes
    {
        public delegate void ChangeStateData(RPSDatabase.BLL.Events.DBEventItems oneCSDE);

        /// <summary>
        /// This event is static and separate from the other classes' events, so handlers must
        /// subscribe here to hear about attribute changes.
        /// </summary>
        public static event RPSBaseBLL.ChangeStateData OnChangeStateData;

        public static bool Add(UMMUserAttributeDTO userToAdd)
        {
            bool result = false;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUserAttribute userAttribute = UMMUserAttributeAssembler.ToEntity(userToAdd);
                // Find looks up the primary key, so an existing UserID leaves result false and
                // raises no event.
                var existing = dc.UMMUserAttributes.Find(userToAdd.UserID);
                if (existing == null)
                {
                    dc.UMMUserAttributes.Add(userAttribute);
                    dc.SaveChanges();
                    // Success here means SaveChanges did not throw; the row count is not checked.
                    result = true;
                    ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, userToAdd);
                }
                else
                {
                    // The user attribute already exists.. don't add.
                }

            }

            return result;
        }



        public static bool Change(UMMUserAttributeDTO oneUserAttribute)
        {
            bool result = false;
            UMMUserAttribute changingUserAttribute = UMMUserAttributeAssembler.ToEntity(oneUserAttribute);
            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                dc.UMMUserAttributes.Attach(changingUserAttribute);
                // The Modified state updates every mapped column of the row with this UserID
                // without loading it, overwriting the stored values with the DTO's.
                dc.Entry(changingUserAttribute).State = EntityState.Modified;
                dc.SaveChanges();
                result = true;
                ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Change, oneUserAttribute);
            }
            return result;
        }

        public static UMMUserAttributeDTO Get(string userID)
        {
            UMMUserAttributeDTO result = null;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                var selected = dc.UMMUserAttributes.Find(userID);
                if (selected != null)
                {
                    result = UMMUserAttributeAssembler.ToDTO(selected);
                }
            }

            return result;
        }

        /// <summary>
        /// Removes the user attribute from the database. Returns a boolean value for success or failure.
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public static bool Remove(string userID)
        {
            bool result = false;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUserAttribute removingUser = new UMMUserAttribute();
                removingUser.UserID = userID;
                // Deletes by key through an attached stub holding only UserID, so the row is not
                // read first.
                removingUser = dc.UMMUserAttributes.Attach(removingUser);
                // The event item is built from that stub, so UserID is the only value set on the
                // entity it comes from.
                UMMUserAttributeDTO oneUser = UMMUserAttributeAssembler.ToDTO(removingUser);
                dc.UMMUserAttributes.Remove(removingUser);
                // SaveChanges returns the number of rows deleted, and the event is raised only
                // when that number is above zero.
                if (dc.SaveChanges() > 0)
                {
                    result = true;
                    ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Remove, oneUser);
                }
            }
            return result;
        }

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
        /// Clears all of the user attributes in the database.
        /// </summary>
        /// <returns></returns>
        public static bool Clear()
        {
            bool result = false;

            using (var dc = new RPSContext(EFManager.ConnectionString()))
            {
                // All rows are loaded and then deleted in one SaveChanges; an empty table returns
                // false and raises no event.
                List<UMMUserAttribute> removingAtts = dc.UMMUserAttributes.ToList();
                dc.UMMUserAttributes.RemoveRange(removingAtts);

                if (dc.SaveChanges() > 0)
                {
                    result = true;
                    UMMUserAttribute oneUser = new UMMUserAttribute();
                    // Clear hands a new empty entity to EventThrower.ThrowOneEvent instead of
                    // raising this class's OnChangeStateData.
                    RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Clear, oneUser);
                }
            }

            return result;
        }

    }


}
