/*
 * Reads panel accounts and the database version from SQL Server through the inherited connection.
 * GetAccounts opens the connection, runs Get and closes it. Get reads every Panel row in name
 * order and turns each row into a OneAccount, using BuildAddress, ParseOutTempPassCode and
 * ParseAccountNumber to unpack packed columns. Both queries run under the drObj lock because they
 * share the single m_oSQLServerConnection field that Open replaces.
 */
using System;
using System.Collections.Generic;
using BasePanel.Log;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace BasePanel.Database.Accounts
{
    public class AccountDB : BaseDatabase
    {
        /// <summary>
        /// Serializes queries on this instance so two readers don't use the shared connection at
        /// once.
        /// </summary>
        private Object drObj = new Object();
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// RPSVersion is only written to the log. Exceptions are logged and rethrown, so callers
        /// see query failures, and an empty table gives an empty list.
        /// </summary>
        private List<OneAccount> Get(string RPSVersion)
        {

            m_sdata = "";
            List<OneAccount> list = new List<OneAccount>();
            try
            {
                lock (drObj)
                {
                    m_RPSLog.Info( "Going to get List of Panels (RPS Version: " + RPSVersion.Trim() + " )" );

                    SqlCommand oSQLServerCommand = new SqlCommand("SELECT Name, GUID, PanelType, TempPassCode, Address, Description, AccountID, ROMRevision FROM Panel order by Name asc", m_oSQLServerConnection);
                    OneAccount oneAccount;

                    SqlDataReader result = oSQLServerCommand.ExecuteReader();
                    if (result != null && result.HasRows)
                    {
                        int count = 0;
                        while (result.Read())
                        {
                            oneAccount = new OneAccount();
                            // m_sdata keeps the name of the row being read, so after a failure it
                            // shows which panel was last reached.
                            m_sdata = result["Name"].ToString();
                            oneAccount.Name = result["Name"].ToString();
                            oneAccount.PanelType = (BasePanel.Enums.RPSEnums.DBPanelTypes)result["PanelType"];
                            // A PanelType value outside DBPanelTypes skips the row, which is
                            // neither added to the list nor counted.
                            if (!Enum.IsDefined(typeof(BasePanel.Enums.RPSEnums.DBPanelTypes), (BasePanel.Enums.RPSEnums.DBPanelTypes)result["PanelType"]))
                            {
                                // cannot determine what this panel is
                                oneAccount.PanelType = BasePanel.Enums.RPSEnums.DBPanelTypes.UNKNOWN;
                                continue;
                            }
                            oneAccount.GUID = result["GUID"].ToString();


                            string tempPassCode = result["TempPassCode"].ToString();
                            ParseOutTempPassCode( oneAccount, tempPassCode );

                            oneAccount.Location = BuildAddress( result["Address"].ToString() );

                            oneAccount.AccountNumber = ParseAccountNumber( result["AccountID"].ToString() );
                            oneAccount.Description = result["Description"].ToString();
                            oneAccount.LastKnownFW = result["RomRevision"].ToString();

                            list.Add( oneAccount );
                            ++count;
                        }
                        m_RPSLog.Info( "Found " + count.ToString() + " panel accounts." );
                    }

                }
            }
            catch (Exception exc )
            {
                m_RPSLog.Info( "Exception getting panels: " + exc.Message );
                throw exc;
            }

            return list;
        }

        /// <summary>
        /// Returns the text before the first comma, so "1234,5678" gives "1234". Without a comma
        /// the whole string is returned, and null or empty input gives an empty string.
        /// </summary>
        private string ParseAccountNumber(string accountID)
        {
            String retStr = String.Empty;
            if (!String.IsNullOrEmpty(accountID))
            {
                char[] split = new char[] { ',' };
                string [] acIDs = accountID.Split( split );
                if ( acIDs.Length > 1 )
                {
                    retStr = acIDs[0];
                }
                else if (acIDs.Length == 1)
                {
                    retStr = acIDs[ 0 ];
                }
            }
            return retStr;
        }


        /// <summary>
        /// The address is stored as four parts separated by '½'. Each part is trimmed, the parts
        /// are joined with commas, and leading and trailing commas are stripped, so " 12 Oak St½
        /// ½Town½ " becomes "12 Oak St,,Town". Any other part count, or four blank parts, gives an
        /// empty string.
        /// </summary>
        private string BuildAddress( string Address )
        {
            string loc = string.Empty;

            if ( !string.IsNullOrWhiteSpace( Address ) )
            {
                char[] seperator = "½".ToCharArray( 0, 1 );
                var locationElements = Address.Split( seperator );
                if ( locationElements != null && locationElements.Length == 4 )
                {
                    loc = string.Format( "{0},{1},{2},{3}", locationElements[0].Trim(), locationElements[1].Trim(), locationElements[2].Trim(), locationElements[3].Trim() );
                    if ( loc.Equals( ",,," ) ) loc = string.Empty;
                    loc = loc.TrimStart( ",".ToCharArray( 0, 1 ) );
                    loc = loc.TrimEnd( ",".ToCharArray( 0, 1 ) );
                }
            }

            return loc;
        }

        /// <summary>
        /// A single comma-free piece is taken as the port. Otherwise the pieces are read as IP
        /// address, port and timeout in that order. With only two pieces, index 2 throws and the
        /// empty catch swallows it, so IPAddress and Port are set and TimeOut keeps its earlier
        /// value.
        /// </summary>
        private void ParseOutTempPassCode( OneAccount oneAccount, string tempPassCode )
        {
            String[] pieces = tempPassCode.Split(new char [] { ','});
            try
            {
                if (pieces.Length == 1)
                {
                    oneAccount.Port = pieces[0];
                }
                else
                {
                    oneAccount.IPAddress = pieces[0];
                    oneAccount.Port = pieces[1];
                    oneAccount.TimeOut = pieces[2];
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens its own connection and returns VersionNo from the last row read. If the query
        /// fails or TBLVERSION has no rows, it returns an empty string. Open runs outside the try,
        /// so missing server or database settings still throw.
        /// </summary>
        public String GetRPSVersion()
        {
            String rpsVersion = String.Empty;
            Open();
            try
            {
                lock (drObj)
                {
                    SqlCommand oSQLServerCommand = new SqlCommand(String.Format("SELECT VersionNo FROM TBLVERSION"), m_oSQLServerConnection);
                    SqlDataReader result = oSQLServerCommand.ExecuteReader();
                    while (result.Read())
                    {
                        rpsVersion = result["VersionNo"].ToString();
                    }
                }
            }
            catch (Exception exc)
            {
            }
            Close();
            return rpsVersion;
        }


        /// <summary>
        /// Callers need not open the connection first, because this method opens and closes it
        /// around Get.
        /// </summary>
        internal List<OneAccount> GetAccounts(String RPSVersion)
        {
            Open();
            List<OneAccount> list = Get( RPSVersion );
            Close();
            return list;
        }


    }
}
