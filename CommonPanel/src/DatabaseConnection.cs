/*
 * Reads the database server, database name, user and encrypted password from the local machine
 * registry and passes them to EFManager so later data-access calls can connect.
 * GetRPSDBSettingsFromRegistry looks in the native registry view first, then in the WOW6432Node
 * view, and hands the values to SetupDBConnections, which decrypts the password.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Collections.Concurrent;
using Microsoft.Win32;
using BasePanel;
using BasePanel.Enums;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using BasePanel.Utils;

namespace CommonPanel
{
    public class DatabaseConnection
    {
        public void SetupDBConnections(string SQLServer,string RPSDB,string SQLUser,string SQLPassword, bool useWindowsAuth)
        {
            CCrypt oCCrypt = new CCrypt();
            string strSQLPassword = string.Empty;

            // A blank or whitespace password skips decryption, so an empty password reaches
            // EFManager.
            if (!String.IsNullOrWhiteSpace(SQLPassword))
                strSQLPassword = oCCrypt.DecryptString(SQLPassword);

            EFManager.SetConnectionString(SQLServer, RPSDB, useWindowsAuth, SQLUser, strSQLPassword, null, null);
        }

        public void GetRPSDBSettingsFromRegistry()
        {
            string Server = string.Empty;
            string DB = string.Empty;
            string UserName = string.Empty;
            string Password = string.Empty;
            RegistryKey RPSKey;
            RPSKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup", false);
            if (RPSKey == null)
            {
                RPSKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Ixdalin\\RPS\\Setup", false);
            }
            if (RPSKey != null)
            {
                string sqlMode = Convert.ToString(RPSKey.GetValue("SQLMode"));
                bool useWindowsAuth = false;
                // Convert.ToString turns a missing SQLMode into an empty string, so a missing
                // value, "" or "0" selects Windows authentication; any other value uses the stored
                // user name and password.
                if (sqlMode == null || sqlMode == "0" || sqlMode == "")
                    useWindowsAuth = true;
                // ConnectionString, DatabaseName, UserName and Password must all exist under the
                // key, because ToString on a missing value throws NullReferenceException.
                this.SetupDBConnections(RPSKey.GetValue("ConnectionString").ToString(), RPSKey.GetValue("DatabaseName").ToString(), RPSKey.GetValue("UserName").ToString(), RPSKey.GetValue("Password").ToString(), useWindowsAuth);
            }
            else
            {
                // Reached only when neither registry view has the setup key.
                throw new ArgumentNullException("Missing or Invalid RPS database information.");
            }
        }
    }
}
