/*
 * Loads account records from a database and looks them up by name. LoadFromDB copies the
 * connection settings onto an AccountDB, reads the RPS version first and passes it to GetAccounts,
 * which fills Accounts. Find then scans that list.
 */
using System.Collections.Generic;

namespace BasePanel.Database.Accounts
{
    public class OneAccount
    {
        public string Name { get; set; }
        public string GUID { get; set; }
        public Enums.RPSEnums.DBPanelTypes PanelType { get; set; }
        public string PanelVersion { get; set; }
        public string Port { get; set; }
        public string IPAddress { get; set; }
        public string TimeOut { get; set; }
        public string Location { get; set; }
        public string AccountNumber { get; set; }
        public string Description { get; set; }
        public string LastKnownFW { get; set; }
    }

    public class AccountsVM
    {
        public List<OneAccount> Accounts { get; set; }

        public void LoadFromDB(string SQLServer, string RPSDB, string SQLUser, string SQLPassword, bool useWindowsAuth)
        {
            AccountDB accountDB = new AccountDB();
            accountDB.SQLServer = SQLServer;
            accountDB.RPSDB = RPSDB;
            accountDB.SQLUser = SQLUser;
            accountDB.SQLPassword = SQLPassword;
            accountDB.UseWindowsAuth = useWindowsAuth;
            string rpsVersion = accountDB.GetRPSVersion();
            Accounts = accountDB.GetAccounts(rpsVersion);
        }

        /// <summary>
        /// Returns the first account whose Name equals the argument exactly (case-sensitive,
        /// ordinal), or null when none matches. LoadFromDB must run first, because Accounts is not
        /// set until then.
        /// </summary>
        public OneAccount Find(string account)
        {
            OneAccount ret = null;
            foreach(OneAccount acc in Accounts)
            {
                if (acc.Name.Equals(account))
                {
                    ret = acc;
                    break;
                }
            }
            return ret;
        }
    }
}
