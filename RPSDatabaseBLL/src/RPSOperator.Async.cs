/*
 * Reads, updates, adds and deletes operator rows, each call opening its own RPSContext from
 * EFManager's connection string and disposing it before returning. Entities are converted to and
 * from OperatorDTO through OperatorAssembler. The three write methods return true only when
 * SaveChangesAsync reports at least one affected row. After a save that did not throw, they raise
 * an RPSEventType notification through EventThrower, and only when _throwEvents is set. A missing
 * target row, or for adds an existing user name, makes a write return false without touching the
 * database.
 */
using System.Data.Entity;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using BRATEZA.Encryption;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RPSDatabase.BLL
{
    public static partial class RPSOperator
    {
        /// <summary>
        /// Returns null rather than an empty DTO when no operator has this GUID; SingleOrDefault
        /// throws if more than one row matches.
        /// </summary>
        public static OperatorDTO GetOperatorByGUID(string operatorGUID)
        {
            OperatorDTO retVal = null;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var oneOper = ctx.Operators.Where(n => n.GUID.Equals(operatorGUID)).SingleOrDefault();

                if (oneOper != null)
                {
                    retVal = OperatorAssembler.ToDTO(oneOper);
                }
            }
            return retVal;
        }

        public static async Task<bool> UpdateOperatorAsync(OperatorDTO op)
        {
            var retVal = false;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var oneOperator = OperatorAssembler.ToEntity(op);
                oneOperator.Active = true;
                // FindAsync looks the row up by its entity key using op.GUID; if nothing is found
                // the method returns false and nothing is saved.
                var oper = await ctx.Operators.FindAsync(op.GUID);
                if (oper != null)
                {
                    try
                    {
                        // The tracked row's fields are copied one by one from the DTO, so each
                        // listed column takes the caller's value, including Active, Password and
                        // LastModified.
                        oper.Active = op.Active;
                        oper.Address = op.Address;
                        oper.AuthorityLevel = op.AuthorityLevel;
                        oper.BuiltIn = op.BuiltIn;
                        oper.CheckSum = op.CheckSum;
                        oper.City = op.City;
                        oper.DefaultPanelViewerID = op.DefaultPanelViewerID;
                        oper.Description = op.Description;
                        oper.HideIntroPages = op.HideIntroPages;
                        oper.LangID = op.LangID;
                        oper.LastModified = op.LastModified;
                        oper.Name = op.Name;
                        oper.Notes = op.Notes;
                        oper.Password = op.Password;
                        oper.Phone = op.Phone;
                        oper.State = op.State;
                        oper.UserName = oper.UserName;
                        oper.ZipCode = op.ZipCode;

                        ctx.Entry(oper).State = EntityState.Modified;
                        var saveCount = await ctx.SaveChangesAsync();
                        retVal = (saveCount > 0);
                        // The event is raised after any save that did not throw, even when
                        // saveCount is zero.
                        if (_throwEvents)
                        {
                            EventThrower.ThrowOneEvent(RPSEventType.UpdateDB, op);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            return retVal;
        }

        public static async Task<bool> AddOperatorAsync(OperatorDTO op)
        {
            var retVal = false;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var oneOperator = OperatorAssembler.ToEntity(op);
                // New operators are forced active and not built in, whatever the DTO holds.
                oneOperator.Active = true;
                oneOperator.BuiltIn = false;

                // User names are kept unique: if any row already has op.UserName, the method
                // returns false without adding.
                var existingOper = ctx.Operators.Where(o => o.UserName.Equals(op.UserName)).FirstOrDefault();
                if (existingOper == null)
                {
                    try
                    {
                        ctx.Operators.Add(oneOperator);
                        ctx.Entry(oneOperator).State = EntityState.Added;
                        retVal = await ctx.SaveChangesAsync() > 0;
                        if (_throwEvents)
                        {
                            EventThrower.ThrowOneEvent(RPSEventType.Add, op);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            return retVal;
        }

        public static async Task<bool> DeleteOperatorAsync(string guid)
        {
            var retVal = false;
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var result = ctx.Operators.Where(n => n.GUID.Equals(guid)).SingleOrDefault();
                if (result != null)
                {
                    try
                    {
                        ctx.Operators.Remove(result);
                        ctx.Entry(result).State = EntityState.Deleted;
                        retVal = (await ctx.SaveChangesAsync() > 0);
                        if (_throwEvents)
                        {
                            // This event carries the deleted entity itself, not a DTO.
                            EventThrower.ThrowOneEvent(RPSEventType.Remove, result);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            return retVal;
        }
    }
}
