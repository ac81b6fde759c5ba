/*
 * Loads panel accounts from the SQL Server Panel table into OneAccount objects and exposes them
 * through AccountsVM. LoadFromDB copies connection settings onto a new AccountDB, reads the
 * version from TBLVERSION, then calls GetAccounts, which wraps Get in Open and Close. Get maps
 * each row, splitting packed column values with ParseOutTempPassCode, BuildAddress and
 * ParseAccountNumber. Find then looks up a loaded account by panel name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BasePanel.Log;
using System.Windows;
using BasePanel.Database;
using BasePanel.Enums;

namespace BasePanel.Database.Accounts {
    public class AccountDB : BaseDatabase {

        /// <summary>
        /// Shared RPSLog singleton; Get writes progress and failures to it.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Needs an open connection, so callers go through GetAccounts. RPSVersion only appears in
        /// the log text. Rows come back sorted by Name, and errors are logged and rethrown.
        /// </summary>
        private List<OneAccount> Get(string RPSVersion) {
            m_sdata = "";
            List<OneAccount> accountsToReturn = new List<OneAccount>();
            try {
                m_RPSLog.Info("Going to get List of Panels (RPS Version: " + RPSVersion.Trim() + " )");
                SqlCommand read = new SqlCommand("SELECT Name, GUID, PanelType, TempPassCode, Address, Description, AccountID, ROMRevision FROM Panel order by Name asc", this.m_oSQLServerConnection);
                OneAccount account;
                SqlDataReader reader = read.ExecuteReader();
                if (reader != null && reader.HasRows) {
                    int i = 0;
                    while (reader.Read()) {
                        account = new OneAccount();
                        m_sdata = reader["Name"].ToString();
                        account.Name = reader["Name"].ToString();
                        account.PanelType = (RPSEnums.DBPanelTypes)reader["PanelType"];
                        //Ignore any panel account where we could nott parse the panel type.
                        if (!Enum.IsDefined(typeof(RPSEnums.DBPanelTypes), (RPSEnums.DBPanelTypes)reader["PanelType"]))
                        {
                            // Rows with an undefined PanelType value get UNKNOWN but skip the else
                            // branch, so they are neither returned nor counted.
                            account.PanelType = RPSEnums.DBPanelTypes.UNKNOWN;
                        }

                        else {
                        
                        account.GUID = reader["GUID"].ToString();
                        string tempPassCode = reader["TempPassCode"].ToString();
                        ParseOutTempPassCode(account, tempPassCode);
                        account.Location = BuildAddress(reader["Address"].ToString());
                        account.AccountNumber = ParseAccountNumber(reader["AccountID"].ToString());
                        account.Description = reader["Description"].ToString();
                        // The query names ROMRevision; SqlDataReader's name lookup falls back to a
                        // case-insensitive match, so RomRevision still resolves.
                        account.LastKnownFW = reader["RomRevision"].ToString();
                        accountsToReturn.Add(account);
                        // i counts only added accounts, so the logged total excludes skipped rows.
                        i++;
                        }
                    }
                    m_RPSLog.Info("Found " + i.ToString() + " panel accounts.");
                }
            }
            catch (Exception e)
            {
                m_RPSLog.Info("Exception getting panels: " + e.Message);
                throw e;
            }
            
            return accountsToReturn;
        }

        /// <summary>
        /// Account has the account number embedded for certain panel types as well
        /// as the possible addition of a W track response.  The W track would add a
        /// comma in the string which we need to disregard for the account number.
        /// </summary>
        /// <param name="accountID"></param>
        /// <returns></returns>
        private string ParseAccountNumber(string accountID) {
            // Null or empty input gives an empty string; both branches keep the text before the
            // first comma, e.g. "1234,W" gives "1234".
            string accountNumber = string.Empty;
            if (!string.IsNullOrEmpty(accountID)) {
                char[] delimiterChar = { ',' };
                string[] parsed = accountID.Split(delimiterChar);
                if (parsed.Length > 1)
                {
                    accountNumber = parsed[0];
                }else if (parsed.Length == 1)
                {
                    accountNumber = parsed[0];
                }

            }
            return accountNumber;


        }

        /// <summary>
        /// Expects four parts separated by '½'; any other count, or blank input, yields an empty
        /// string.
        /// </summary>
        private string BuildAddress(string Address) {
            string addressToReturn = string.Empty;
            if (!string.IsNullOrWhiteSpace(Address)) {
                char[] delimiterChars = { '½' };
                string[] parsed = Address.Split(delimiterChars);

                if (parsed != null && parsed.Length == 4)
                {
                    // Example: "12 Main St½ Town½½" becomes "12 Main St,Town,,", and TrimEnd then
                    // gives "12 Main St,Town"; empty middle parts stay as adjacent commas.
                    addressToReturn = string.Format("{0},{1},{2},{3}", parsed[0].Trim(), parsed[1].Trim(), parsed[2].Trim(), parsed[3].Trim());
                    if (addressToReturn.Equals(",,,"))
                    {
                        addressToReturn = string.Empty;
                    }

                    addressToReturn = addressToReturn.TrimStart(',');
                    addressToReturn=addressToReturn.TrimEnd(',');
                }
            }
            return addressToReturn;

        }

        /// <summary>
        /// Parse out the TempPass Code.  This could be a COM port
        /// or an IP Address field.
        /// </summary>
        private void ParseOutTempPassCode(OneAccount oneAccount, string tempPassCode) {
            // A DBNull column arrives here as an empty string from ToString, giving one empty
            // part.
            string[] tempPassCodeParsed = tempPassCode.Split(',');
            try {
                // One part is a COM port only; otherwise the parts are IP address, port and
                // timeout, in that order.
                if (tempPassCodeParsed.Length == 1) {
                    oneAccount.Port = tempPassCodeParsed[0];
                } else {
                    oneAccount.IPAddress = tempPassCodeParsed[0];
                    oneAccount.Port = tempPassCodeParsed[1];
                    // With exactly two parts this index is out of range; the exception is
                    // swallowed, so IPAddress and Port stay set and TimeOut stays null.
                    oneAccount.TimeOut = tempPassCodeParsed[2];
                }
            } catch {

            }
        }

        /// <summary>
        /// Opens and closes its own connection. With several rows the last one read wins; any query
        /// failure is swallowed and yields an empty string.
        /// </summary>
        public string GetRPSVersion() {
            string rpsVersion = string.Empty;
            Open();
            string query = null;
            try {
                query = string.Format("SELECT VersionNo FROM TBLVERSION");
                SqlCommand read = new SqlCommand(query, this.m_oSQLServerConnection);
                SqlDataReader reader = read.ExecuteReader();
                while (reader.Read()) {
                    rpsVersion = reader["VersionNo"].ToString();
                }
            } catch (Exception e) {
                
            }
            Close();
            return rpsVersion;
        }



        internal List<OneAccount> GetAccounts(string RPSVersion) {
            Open();
            List<OneAccount> accountList = Get(RPSVersion);
            Close();
            return accountList;
        }

    }

    /// <summary>
    /// Plain record for one panel row; Get never sets PanelVersion.
    /// </summary>
    public class OneAccount {
        public string Name { get; set; }
        public string GUID { get; set; }

        public RPSEnums.DBPanelTypes PanelType { get; set; }
        public string PanelVersion { get; set; }
        public string Port { get; set; }
        public string IPAddress { get; set; }
        public string TimeOut { get; set; }
        public string Location { get; set; }
        public string AccountNumber { get; set; }
        public string Description { get; set; }
        public string LastKnownFW { get; set; }
    }

    /// <summary>
    /// Accounts stays null until LoadFromDB succeeds.
    /// </summary>
    public class AccountsVM {
        public List<OneAccount> Accounts { get; set; }

        public void LoadFromDB(string SQLServer, string RPSDB, string SQLUser, string SQLPassword, bool useWindowsAuth) {
            AccountDB db = new AccountDB();
            db.SQLServer = SQLServer;
            db.RPSDB = RPSDB;
            db.SQLUser = SQLUser;
            db.SQLPassword = SQLPassword;
            db.UseWindowsAuth = useWindowsAuth;
            // The version is read first, on its own Open/Close cycle, and passed on only for
            // logging.
            string RPSVersion = db.GetRPSVersion();
            Accounts = db.GetAccounts(RPSVersion);
        }

        /// <summary>
        /// Linear, case-sensitive search for the first exact Name match; returns null when none
        /// matches. LoadFromDB must run first, since a null list throws here.
        /// </summary>
        public OneAccount Find(string account) {
            OneAccount accountSelected = null;
            foreach (OneAccount oneAccount in Accounts) {
                if (oneAccount.Name.Equals(account)) {
                    accountSelected = oneAccount;
                    break;
                }
            }
            return accountSelected;
        }
    }
}
