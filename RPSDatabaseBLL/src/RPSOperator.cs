/*
 * Operator accounts are looked up, checked at login, listed, added, updated and deleted. Each call
 * opens its own RPSContext with EFManager.ConnectionString() and disposes it before returning, and
 * OperatorAssembler turns entities into the OperatorDTO objects handed back. After a save, add,
 * update and delete raise an event through EventThrower, but only while the static _throwEvents
 * flag is true. That flag is shared by every caller in the process, and ThrowRefresh sets it back
 * to true and sends one RefreshAll event.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;

namespace RPSDatabase.BLL
{
    public static partial class RPSOperator
    {
        /// <summary>
        /// Static and process-wide, starting true: a value set by one caller applies to all later
        /// Add, Update and Delete calls from any caller.
        /// </summary>
        private static bool _throwEvents = true;

        public static bool ThrowEvents
        {
            set
            {
                _throwEvents = value;
            }
        }

        public static void ThrowRefresh()
        {
            // Re-enables per-row events first, so calls after a stretch with events switched off
            // raise their events again.
            _throwEvents = true;
            // RefreshAll goes out with a newly constructed, empty UMMUserDTO rather than any
            // particular record.
            UMMUserDTO dto = new UMMUserDTO();
            EventThrower.ThrowOneEvent(RPSEventType.RefreshAll, dto);
        }

        /// <summary>
        /// Returns null when no operator matches both name and password; GetOperator returns an
        /// empty DTO instead, so callers of this method must test for null.
        /// </summary>
        public static OperatorDTO Login(string userName, string password)
        {
            OperatorDTO opDTO = null;
            BasePanel.Utils.CCrypt encrypt = new BasePanel.Utils.CCrypt();
            // The supplied password goes through CCrypt.EncryptString, and the result is compared
            // with the stored Password column, so stored values must be in that same form.
            password = encrypt.EncryptString(password);
            using (var RPSContext = new RPSContext(EFManager.ConnectionString()))
            {
                // The name filter runs as a database query. AsEnumerable moves the password test
                // into memory, where string.Compare uses en-US culture and is case-sensitive.
                // SingleOrDefault throws if two matching rows remain.
                var op = RPSContext.Operators.Where(n => n.UserName.Equals(userName)).AsEnumerable().Where(n =>
                string.Compare(n.Password, password, false, new CultureInfo("en-US")) == 0
                ).SingleOrDefault();
                if (op != null)
                {
                    opDTO = OperatorAssembler.ToDTO(op);
                }
            }

            return opDTO;
        }

        /// <summary>
        /// An unknown name yields a new, empty OperatorDTO, not null; SingleOrDefault throws if the
        /// name occurs twice.
        /// </summary>
        public static OperatorDTO GetOperator(string userName)
        {
            OperatorDTO opDTO = new OperatorDTO();
            using (var RPSContext = new RPSContext(EFManager.ConnectionString()))
            {
                var op = RPSContext.Operators.Where(n => n.UserName.Equals(userName)
                ).SingleOrDefault();
                if (op != null)
                {
                    opDTO = OperatorAssembler.ToDTO(op);
                }
            }

            return opDTO;
        }

        public static List<OperatorDTO> GetAll()
        {
            List<OperatorDTO> listDTO = new List<OperatorDTO>();

            using (var RPSContext = new RPSContext(EFManager.ConnectionString()))
            {
                // ToDTOs runs inside the using block, so the Operators query is enumerated while
                // the context is still open.
                listDTO = OperatorAssembler.ToDTOs(RPSContext.Operators);
            }

            return listDTO;
        }

        /// <summary>
        /// Returns false with no event when no operator has op.GUID. The result is true only if
        /// SaveChanges reports written rows, but UpdateDB is raised after any save that did not
        /// throw, even one that wrote nothing.
        /// </summary>
        public static bool UpdateOperator(OperatorDTO op)
        {
            var opDTO = OperatorAssembler.ToEntity(op);
            opDTO.Active = true;
            bool result = false;
            using (var RPSContext = new RPSContext(EFManager.ConnectionString()))
            {
                var o = RPSContext.Operators.Find(op.GUID);
                if (o != null)
                {
                    try
                    {
                        o.Active = op.Active;
                        o.Address = op.Address;
                        o.AuthorityLevel = op.AuthorityLevel;
                        o.BuiltIn = op.BuiltIn;
                        o.CheckSum = op.CheckSum;
                        o.City = op.City;
                        o.DefaultPanelViewerID = op.DefaultPanelViewerID;
                        o.Description = op.Description;
                        o.HideIntroPages = op.HideIntroPages;
                        o.LangID = op.LangID;
                        o.LastModified = op.LastModified;
                        o.Name = op.Name;
                        o.Notes = op.Notes;
                        o.Password = op.Password;
                        o.Phone = op.Phone;
                        o.State = op.State;
                        o.UserName = o.UserName;
                        o.ZipCode = op.ZipCode;

                        if (RPSContext.SaveChanges() > 0)
                        {
                            result = true;
                        }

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

            return result;
        }

        /// <summary>
        /// A user name already present returns false with no insert and no event. Active is forced
        /// true and BuiltIn false whatever the DTO holds, and the Add event carries the caller's
        /// DTO.
        /// </summary>
        public static bool AddOperator(OperatorDTO op)
        {
            bool result = false;
            using (var RPSContext = new RPSContext(EFManager.ConnectionString()))
            {
                var opNew = OperatorAssembler.ToEntity(op);
                opNew.Active = true;
                opNew.BuiltIn = false;
                var existing = RPSContext.Operators.Where(o => o.UserName.Equals(op.UserName)).FirstOrDefault();
                if (existing == null)
                {
                    try
                    {
                        RPSContext.Operators.Add(opNew);
                        if (RPSContext.SaveChanges() > 0)
                        {
                            result = true;
                        }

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

            return result;
        }

        /// <summary>
        /// Returns false with no event when no row has this GUID. The Remove event carries the
        /// deleted entity itself, while Add and UpdateDB carry the DTO.
        /// </summary>
        public static bool DeleteOperator(string guid)
        {
            bool result = false;
            using (var RPSContext = new RPSContext(EFManager.ConnectionString()))
            {
                var o = RPSContext.Operators.Where(n => n.GUID.Equals(guid)).SingleOrDefault();
                if (o != null)
                {
                    try
                    {
                        RPSContext.Operators.Remove(o);
                        if (RPSContext.SaveChanges() > 0)
                        {
                            result = true;
                        }
                        if (_throwEvents)
                        {
                            EventThrower.ThrowOneEvent(RPSEventType.Remove, o);

                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }

            return result;
        }
    }
}
