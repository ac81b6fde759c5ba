using System;
using System.Data;
using System.Data.SqlClient;
using BRATEZA.Encryption;
using BRATEZA.GlobalSettings;

namespace Net_CustomUI
{
    /// <summary>
    /// Reads an operator's cloud (CBS) service settings and a panel's cloud product ID from the RPS
    /// database, in the order WSStateInfo.LoadWSParameters takes them.
    /// </summary>
    public class clsCBSDetails
    {
        private const int CBS_SERVICE_TYPE = 2;

        /// <summary>
        /// The panel's PanelCloudData.PanelProductID, or an empty string when the panel has none.
        /// </summary>
        public string GetPanelProductID(string panelGUID)
        {
            using (SqlConnection con = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            using (SqlCommand cmd = new SqlCommand("SELECT [PanelProductID] FROM [PanelCloudData] WHERE [PanelGUID]=@guid", con))
            {
                cmd.Parameters.Add("@guid", SqlDbType.NVarChar).Value = panelGUID ?? string.Empty;
                con.Open();
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? string.Empty : value.ToString();
            }
        }

        /// <summary>
        /// Fills the CBS user (dealer ID) and decrypted password, the service URL, and the proxy
        /// settings. Values that are not stored keep what the caller passed in, except the default
        /// credentials flag, which is set when the operator has no proxy credentials.
        /// </summary>
        public void GetCBSDetails(string operatorGUID, ref string userName, ref string password, ref string serviceURL, ref string proxyURL,
            ref string proxyPort, ref bool useProxy, ref string proxyUser, ref string proxyPassword, ref bool useDefaultCredentials, ref string proxyDomain)
        {
            CCrypt crypt = new CCrypt();
            using (SqlConnection con = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            {
                con.Open();
                DataRow row = ReadRow(con, "SELECT [WSDealerdID],[WSPassword] FROM [OperatorWSCredentials] WHERE [OperatorGUID]=@guid AND [WebServiceType]=@type", operatorGUID);
                if (row != null)
                {
                    userName = Text(row["WSDealerdID"], userName);
                    string stored = Text(row["WSPassword"], string.Empty);
                    if (stored != string.Empty)
                        password = crypt.DecryptString(stored);
                }
                row = ReadRow(con, "SELECT [URL] FROM [WebServices] WHERE [ID]=@type", null);
                if (row != null)
                    serviceURL = Text(row["URL"], serviceURL);
                row = ReadRow(con, "SELECT [UseProxy],[URL],[Port] FROM [Proxy]", null);
                if (row != null)
                {
                    useProxy = row["UseProxy"] != DBNull.Value && Convert.ToBoolean(row["UseProxy"]);
                    proxyURL = Text(row["URL"], proxyURL);
                    proxyPort = Text(row["Port"], proxyPort);
                }
                row = ReadRow(con, "SELECT [UseDefault],[User],[Password],[Domain] FROM [OperatorProxyCredentials] WHERE [OperatorGUID]=@guid", operatorGUID);
                if (row == null)
                {
                    useDefaultCredentials = true;
                }
                else
                {
                    useDefaultCredentials = row["UseDefault"] != DBNull.Value && Convert.ToBoolean(row["UseDefault"]);
                    proxyUser = Text(row["User"], proxyUser);
                    string stored = Text(row["Password"], string.Empty);
                    proxyPassword = stored != string.Empty ? crypt.DecryptString(stored) : string.Empty;
                    proxyDomain = Text(row["Domain"], proxyDomain);
                }
            }
        }

        private static DataRow ReadRow(SqlConnection con, string sql, string operatorGUID)
        {
            using (SqlCommand cmd = new SqlCommand(sql, con))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                cmd.Parameters.Add("@guid", SqlDbType.NVarChar).Value = operatorGUID ?? string.Empty;
                cmd.Parameters.Add("@type", SqlDbType.Int).Value = CBS_SERVICE_TYPE;
                DataTable table = new DataTable();
                da.Fill(table);
                return table.Rows.Count > 0 ? table.Rows[0] : null;
            }
        }

        private static string Text(object value, string fallback)
        {
            return value == null || value == DBNull.Value ? fallback : value.ToString();
        }
    }
}
