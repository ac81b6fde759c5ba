/*
 * Answers permission questions by comparing an operator's level with minimum levels stored in the
 * tSecurity table. Each Can method passes one of the private constants to GetInt and grants access
 * when the operator level is at least the stored MinLevel. A missing row or a null MinLevel counts
 * as 0, which grants access to any non-negative level. These checks query the database on every
 * call. GetMiniLevel instead takes an OperationType and keeps results in a static cache shared by
 * the whole process.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System;
using System.Collections.Concurrent;

namespace RPSDatabase.BLL
{
    public class RPSSecurity
    {
        /// <summary>
        /// Holds only DTOs whose MinLevel was non-null when read, keyed by the operation they were
        /// fetched for.
        /// </summary>
        private static ConcurrentDictionary<OperationType, tSecurityDTO> securityLevelCache = new ConcurrentDictionary<OperationType, tSecurityDTO>();
        /// <summary>
        /// One timestamp for the whole cache, reset by any store. For example, if A is cached at 0
        /// s and B at 25 s, a request for A at 40 s sees 15 s since the last update, so it is
        /// served A's 40-second-old value.
        /// </summary>
        private static DateTime lastUpdateTime;

        /// <summary>
        /// These are tSecurity key values passed to Find by the Can methods.
        /// </summary>
        private const int ViewUserPasscodeLevel = 46;
        private const int EditCellularLevel = 41;
        private const int EditVPNLevel = 42;
        private const int EditCloudInfoLevel = 48;
        private const int EditCallBackInfoLevel = 49;
        private const int EditProxyInfoLevel = 50;
        private const int EditDealerInfoLevel = 51;

        /// <summary>
        /// Grants when operatorLevel is at least the stored minimum; with MinLevel 5, level 5
        /// passes and level 4 does not. The other Can methods follow the same rule with their own
        /// keys.
        /// </summary>
        public static bool CanViewUserPasscode(short operatorLevel)
        {
            bool canView = false;
            int miniSecurityLevel = GetInt(ViewUserPasscodeLevel);
            if (operatorLevel >= miniSecurityLevel)
            {
                canView = true;
            }
            return canView;
        }

        public static bool CanEditDealerInfo(short operatorLevel)
        {
            bool canEdit = false;
            int miniSecurityLevel = GetInt(EditDealerInfoLevel);
            if (operatorLevel >= miniSecurityLevel)
            {
                canEdit = true;
            }
            return canEdit;
        }

        public static bool CanEditCallbackInfo(short operatorLevel)
        {
            bool canEdit = false;
            int miniSecurityLevel = GetInt(EditCallBackInfoLevel);
            if (operatorLevel >= miniSecurityLevel)
            {
                canEdit = true;
            }
            return canEdit;
        }

        public static bool CanEditProxyInfo(short operatorLevel)
        {
            bool canEdit = false;
            int miniSecurityLevel = GetInt(EditProxyInfoLevel);
            if (operatorLevel >= miniSecurityLevel)
            {
                canEdit = true;
            }
            return canEdit;
        }

        public static bool CanEditCloudInfo(short operatorLevel)
        {
            bool canEdit = false;
            int miniSecurityLevel = GetInt(EditCloudInfoLevel);
            if (operatorLevel >= miniSecurityLevel)
            {
                canEdit = true;
            }
            return canEdit;
        }

        public static bool CanEditVPNInfo(short operatorLevel)
        {
            bool canEdit = false;
            int miniSecurityLevel = GetInt(EditVPNLevel);
            if (operatorLevel >= miniSecurityLevel)
            {
                canEdit = true;
            }
            return canEdit;
        }

        public static bool CanEditCellularInfo(short operatorLevel)
        {
            bool canEdit = false;
            int miniSecurityLevel = GetInt(EditCellularLevel);
            if (operatorLevel >= miniSecurityLevel)
            {
                canEdit = true;
            }
            return canEdit;
        }

        /// <summary>
        /// Find looks up the primary key; because the context is new, this always reaches the
        /// database. A missing row or null MinLevel returns 0.
        /// </summary>
        private static int GetInt(int securityID)
        {
            int securityLevel = 0;

            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var tSecurity = ctx.tSecurity.Find(securityID);
                if (tSecurity != null)
                {
                    var m = tSecurityAssembler.ToDTO(tSecurity);
                    if (m.MinLevel != null)
                    {
                        securityLevel = m.MinLevel.Value;
                    }
                }
            }

            return securityLevel;
        }

        public static int GetMiniLevel(OperationType securityID)
        {
            int securityLevel = 0;

            if (securityLevelCache.TryGetValue(securityID, out tSecurityDTO cacheResult))
            {
                // A hit counts as fresh only when the shared timestamp is under 30 seconds old;
                // otherwise the value is fetched again from the database.
                if ((DateTime.Now - lastUpdateTime).TotalSeconds < 30)
                {
                    // Cached DTOs always have MinLevel set, because only non-null values are
                    // stored below.
                    securityLevel = cacheResult.MinLevel.Value; 
                    return securityLevel;
                }
            }
            // retrieve from repo
            using (RPSContext ctx = new RPSContext(EFManager.ConnectionString()))
            {
                // The enum's numeric value is the tSecurity key.
                var tSecurity = ctx.tSecurity.Find((int)securityID);
                if (tSecurity != null)
                {
                    var m = tSecurityAssembler.ToDTO(tSecurity);
                    if (m.MinLevel != null)
                    {
                        securityLevel = m.MinLevel.Value;
                        // When the row is missing or MinLevel is null, 0 is returned and any older
                        // cache entry and the timestamp stay as they were.
                        securityLevelCache[securityID] = m;
                        lastUpdateTime = DateTime.Now;
                    }
                }
            }

            return securityLevel;
        }
    }
}
