/*
 * Checks a supplied datalock string against values stored encrypted in tblDataLocks, using CCrypt
 * to decrypt in one check and to encrypt in the other. CheckDatalock tests the panel's own
 * datalock, while CheckAlternateDatalock searches every row whose Type is 2.
 */
using System;
using System.Linq;
using BasePanel.Utils;

namespace RPSDatabase.BLL
{
    public partial class PanelDatalock
    {
        /// <summary>
        /// Resolves the panel by GUID and loads the datalock row that its DatalockID points to. It
        /// decrypts that value and compares it with the input using ordinal, case-sensitive
        /// equality, and returns false if no such row exists.
        /// </summary>
        public static bool CheckDatalock(string panelGUID, string datalock)
        {
            bool retval = false;
            RPSDatabase.BLL.DTO.PanelDTO _panel = RPSDatabase.BLL.RPSPanel.GetPanelByGUID(panelGUID);
            using (EF.RPSContext ctx = new RPSDatabase.EF.RPSContext(EFManager.ConnectionString()))
            {
                EF.tblDataLock dl = ctx.tblDataLocks.Where(p => p.ID == _panel.DatalockID).FirstOrDefault();
                if (dl != null)
                {
                    retval = (new CCrypt().DecryptString(dl.Value).Equals(datalock));
                }
            }
            return retval;
        }

        /// <summary>
        /// Encrypts the input and compares ciphertexts inside the query, so a match needs
        /// EncryptString to produce exactly the stored Value.
        /// </summary>
        public static bool CheckAlternateDatalock(string datalock)
        {
            bool found = false;

            using (EF.RPSContext ctx = new RPSDatabase.EF.RPSContext(EFManager.ConnectionString()))
            {
                CCrypt c = new CCrypt();
                string encryptedDatalock = c.EncryptString(datalock);
                found = ctx.tblDataLocks.Where(p => p.Type == 2 && encryptedDatalock == p.Value).FirstOrDefault() != null;
            }

            return found;
        }
    }
}
