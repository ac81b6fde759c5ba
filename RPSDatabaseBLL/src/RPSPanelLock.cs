/*
 * Keeps at most one lock row per panel GUID and records which operator holds it. Each method opens
 * its own context, and LockPanel and Unlock check for the row and change it within that same
 * context. Every lookup uses SingleOrDefault, so duplicate rows for one GUID make these calls
 * throw.
 */
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace RPSDatabase.BLL
{
    public static partial class RPSPanelLock
    {
       
        /// <summary>
        /// True when a lock row exists for the GUID, whichever operator holds it.
        /// </summary>
        public static bool IsLocked(string panelGUID)
        {
            bool returnVal = false;
            

            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                if (db.LockPanels.SingleOrDefault(n => n.PanelGUID.Equals(panelGUID)) != null)
                {
                    returnVal = true;
                }

            }
            return returnVal;
        }

        /// <summary>
        /// Returns the holding operator's GUID, or an empty string when the panel is not locked.
        /// </summary>
        public static string LockedBy(string panelGUID)
        {
            string returnVal = string.Empty;
            

            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var lockPanelDataDB = db.LockPanels.SingleOrDefault(n => n.PanelGUID.Equals(panelGUID));
                if (lockPanelDataDB != null)
                {
                    returnVal = lockPanelDataDB.ToDTO().OperatorGUID;
                }

            }
            return returnVal;
        }

        /// <summary>
        /// Removes the lock regardless of which operator took it; when no row exists, nothing
        /// happens.
        /// </summary>
        public static void Unlock(string panelGUID)
        {
            

            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var lockPanelDataDB = db.LockPanels.SingleOrDefault(n => n.PanelGUID.Equals(panelGUID));
                if (lockPanelDataDB != null)
                {
                    db.LockPanels.Remove(lockPanelDataDB);
                    db.SaveChanges();

                }

            }

        }

        /// <summary>
        /// If the panel is already locked, even by another operator, the call returns without any
        /// change and gives no signal; callers can check LockedBy afterwards.
        /// </summary>
        public static void LockPanel(string operatorGUID, string panelGUID)
        {
          

            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                if (db.LockPanels.SingleOrDefault(n => n.PanelGUID.Equals(panelGUID)) == null)
                {
                    LockPanel lockPanelDataDB = new RPSDatabase.BLL.DTO.LockPanelDTO()
                    {
                        OperatorGUID = operatorGUID,
                        PanelGUID = panelGUID
                    }.ToEntity();
                    db.LockPanels.Add(lockPanelDataDB);
                    db.SaveChanges();

                }

            }

        }

        /// <summary>
        /// ToList loads all lock rows before mapping, so the DTO list stays usable after the
        /// context is disposed.
        /// </summary>
        public static List<RPSDatabase.BLL.DTO.LockPanelDTO> GetAll()
        {
            List<RPSDatabase.BLL.DTO.LockPanelDTO> lockPanelDTOList = null;
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                lockPanelDTOList = db.LockPanels.ToList().ToDTOs();

            }
            return lockPanelDTOList;
        }
    }
}
