/*
 * Decides whether an operator may view or edit a given area by comparing the operator's level with
 * a minimum level stored in the tSecurity table. Each OperationType value is cast to int and used
 * as that table's key. Every public check calls GetInt, which opens its own context and looks up
 * the row with Find. A missing row or a null MinLevel yields 0, so in that case any operator level
 * of 0 or more passes.
 */
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public class RPSSecurity
    {
        #region Const Value

        /// <summary>
        /// Row keys for each protected area, taken from the OperationType values.
        /// </summary>
        private const int ViewUserPasscodeLevel = (int)OperationType.MASK_USER_PASSCODES;
        private const int EditCellularLevel = (int)OperationType.CONFIG_CELLULAR;
        private const int EditVPNLevel = (int)OperationType.CONFIG_VPN;
        private const int EditCloudInfoLevel = (int)OperationType.CLOUD;
        private const int EditCallBackInfoLevel = (int)OperationType.CONFIG_CALL_BACK_SETTINGS;
        private const int EditProxyInfoLevel = (int)OperationType.CONFIG_WEB_PROXY;
        private const int EditDealerInfoLevel = (int)OperationType.CONFIG_DEALER_INFO;

        #endregion

        #region Public Functions

        /// <summary>
        /// For example, with a stored MinLevel of 3, an operator level of 3 or 4 returns true and a
        /// level of 2 returns false. The other Can methods work the same way, each with its own
        /// key.
        /// </summary>
        public static bool CanViewUserPasscode(short operatorLevel)
        {
            bool returnVal = false;
            int minLevel = GetInt(ViewUserPasscodeLevel);
            if (operatorLevel >= minLevel)
            {
                returnVal = true;
            }
            return returnVal;
        }

        public static bool CanEditDealerInfo(short operatorLevel)
        {
            bool returnVal = false;
            int minLevel = GetInt(EditDealerInfoLevel);
            if (operatorLevel >= minLevel)
            {
                returnVal = true;
            }
            return returnVal;
        }

        public static bool CanEditCallbackInfo(short operatorLevel)
        {
            bool returnVal = false;
            int minLevel = GetInt(EditCallBackInfoLevel);
            if (operatorLevel >= minLevel)
            {
                returnVal = true;
            }
            return returnVal;
        }

        public static bool CanEditProxyInfo(short operatorLevel)
        {
            bool returnVal = false;
            int minLevel = GetInt(EditProxyInfoLevel);
            if (operatorLevel >= minLevel)
            {
                returnVal = true;
            }
            return returnVal;
        }

        public static bool CanEditCloudInfo(short operatorLevel)
        {
            bool returnVal = false;
            int minLevel = GetInt(EditCloudInfoLevel);
            if (operatorLevel >= minLevel)
            {
                returnVal = true;
            }
            return returnVal;
        }

        public static bool CanEditVPNInfo(short operatorLevel)
        {
            bool returnVal = false;
            int minLevel = GetInt(EditVPNLevel);
            if (operatorLevel >= minLevel)
            {
                returnVal = true;
            }
            return returnVal;
        }

        public static bool CanEditCellularInfo(short operatorLevel)
        {
            bool returnVal = false;
            int minLevel = GetInt(EditCellularLevel);
            if (operatorLevel >= minLevel)
            {
                returnVal = true;
            }
            return returnVal;
        }


        #endregion


        #region Private Methods
        /// <summary>
        /// Find looks up tSecurity by primary key in a fresh context, so the lookup always reaches
        /// the database. The result falls back to 0 when no row or no MinLevel is found.
        /// </summary>
        private static int GetInt(int securityID)
        {
            int returnVal = 0;
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var securityDB = db.tSecurity.Find(securityID);
                if (securityDB != null)
                {
                    var tsecurityDTO = securityDB.ToDTO();
                    if (tsecurityDTO.MinLevel.HasValue)
                    {
                        returnVal = tsecurityDTO.MinLevel.Value;
                    }
                }
            }
            return returnVal;
        }
        #endregion


        /// <summary>
        /// Performs the same lookup as GetInt but is public and takes the enum directly, so callers
        /// can read the minimum level for any operation type, including those without a Can method.
        /// </summary>
        public static int GetMiniLevel(OperationType securityID)
        {
            int returnVal = 0;
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var securityDB = db.tSecurity.Find((int)securityID);
                if (securityDB != null)
                {
                    var tsecurityDTO = securityDB.ToDTO();
                    if (tsecurityDTO.MinLevel.HasValue)
                    {
                        returnVal = tsecurityDTO.MinLevel.Value;
                    }
                }
            }
            return returnVal;
        }
    }
}
