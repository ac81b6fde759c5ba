/*
 * Adds, changes, removes and clears rows of the UMMUserAttributes table, keyed by UserID, each
 * asynchronously. Each method opens its own RPSContext, converts between DTO and entity with
 * UMMUserAttributeAssembler, saves, and only then raises an RPSEventType event, so listeners hear
 * only of saved writes. AddAsync, RemoveAsync and ClearAsync return false when nothing was
 * written, while ChangeAsync returns true once its save completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using RPSDatabase.BLL.Events;

namespace RPSDatabase.BLL
{
    /// <summary>
    ///  Use to Manage the UMMUserAttribute table as a list
    /// </summary>
    public static partial class UMMUserAttributes
    {
        /// <summary>
        /// Add a new row to the UMMUserAttribute table
        /// </summary>
        /// <param name="userToAdd">A UMMUserAttribute object as a DTO </param>
        public static async Task<bool> AddAsync(UMMUserAttributeDTO userToAdd)
        {
            bool retVal = false;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                UMMUserAttribute oneUserOption = DTOAssembler.UMMUserAttributeAssembler.ToEntity(userToAdd);
                // Find looks up the primary key UserID. If the row already exists, the method
                // returns false without writing or raising an event, so AddAsync never overwrites.
                var dbOption = ctx.UMMUserAttributes.Find(userToAdd.UserID);
                if (dbOption == null)
                {
                    ctx.UMMUserAttributes.Add(oneUserOption);
                    ctx.Entry(oneUserOption).State = System.Data.Entity.EntityState.Added;
                    await ctx.SaveChangesAsync();
                    retVal = true;
                    ThrowOneEvent(Events.RPSEventType.Add, userToAdd);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Change  row in the UMMUserAttribute table
        /// </summary>
        /// <param name="oneUserAttribute">A UMMUserAttribute as a DTO</param>
        public static async Task<bool> ChangeAsync(UMMUserAttributeDTO oneUserAttribute)
        {
            bool retVal = false;
            // No lookup happens here. The attached entity is marked Modified, so every mapped
            // column is overwritten with the DTO's values, including any the caller left unset.
            UMMUserAttribute oneUserOption = DTOAssembler.UMMUserAttributeAssembler.ToEntity(oneUserAttribute);
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                ctx.UMMUserAttributes.Attach(oneUserOption);
                ctx.Entry(oneUserOption).State = System.Data.Entity.EntityState.Modified;
                await ctx.SaveChangesAsync();
                retVal = true;
                ThrowOneEvent(Events.RPSEventType.Change, oneUserAttribute);
            }
            return retVal;
        }
        /// <summary>
        ///  Remove a UMMUserAttribute row with this primary key
        /// </summary>
        /// <param name="userID">The ID of the UMMUserAttribute to remove</param>
        /// <returns>true if rows were removed without EF errors.</returns>
        public static async Task<bool> RemoveAsync(string userID)
        {
            bool retVal = false;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // A stub holding only the key is attached and deleted, so the row is removed
                // without first being read.
                UMMUserAttribute userToRemoveUl = new UMMUserAttribute();
                userToRemoveUl.UserID = userID;
                userToRemoveUl = ctx.UMMUserAttributes.Attach(userToRemoveUl);
                // The event payload is built from that stub, so it carries the UserID but none of
                // the row's other values.
                UMMUserAttributeDTO removedUserAttribute = DTOAssembler.UMMUserAttributeAssembler.ToDTO(userToRemoveUl);
                ctx.UMMUserAttributes.Remove(userToRemoveUl);
                ctx.Entry(userToRemoveUl).State = System.Data.Entity.EntityState.Deleted;
                var countChanges = await ctx.SaveChangesAsync();
                if (countChanges > 0)
                {
                    retVal = true;
                    ThrowOneEvent(Events.RPSEventType.Remove, removedUserAttribute);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Remove all entries in the UMMUserAttributes.
        /// </summary>
        public static async Task<bool> ClearAsync()
        {
            bool retVal = false;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // Every row is loaded and tracked before removal, so the cost grows with the size
                // of the table.
                List<UMMUserAttribute> db = ctx.UMMUserAttributes.ToList();
                ctx.UMMUserAttributes.RemoveRange(db);
                var countChanges = await ctx.SaveChangesAsync();
                // On an empty table countChanges is zero, so clearing nothing returns false and
                // raises no event.
                if (countChanges > 0)
                {
                    retVal = true;
                    // The Clear event carries a new empty entity rather than the removed rows.
                    var items = new UMMUserAttribute();
                    Events.EventThrower.ThrowOneEvent(RPSEventType.Clear, items);
                    
                }
            }
            return retVal;
        }
    }
}
