/*
 * Reads panel records and server settings from the SQL Server database whose connection string
 * comes from CGlobalSettings. getaccountDetails looks up one panel row by its GUID and copies its
 * name, panel type and ROM revision into an AccountInfoData holder, whose values start as empty
 * strings. CheckCollationCompatible asks the server for its collation and reports whether it
 * counts as usable. Each call opens its own connection, and nothing is shared between calls.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using BRATEZA.GlobalSettings;

namespace Net_CustomUI
{
    /// <summary>
    /// The AccountInfo Class
    /// </summary>
    public class AccountInfo
    {
        #region Methods
        /// <summary>
        /// Gets the Account details from the Control Panel application selected using GUID
        /// </summary>
        /// <param name="szGUID">GUID of the Control Panel application</param>
        /// <returns></returns>
        public AccountInfoData getaccountDetails(string szGUID)
        {
            // Each call builds its own connection, command and adapter; the finally block closes
            // and disposes them whether the query succeeds or throws.
            SqlConnection con = new SqlConnection(CGlobalSettings.GetServerDBConnectString());
            SqlCommand cmd = new SqlCommand();
            SqlDataAdapter da = new SqlDataAdapter();
            DataSet ds = new DataSet();
            AccountInfoData accountData = new AccountInfoData();
            DataTable dt = new DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("PanelType");
            dt.Columns.Add("RomRevision");
            try
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select name, paneltype, RomRevision from panel where guid=@guid;";
                // The GUID is bound as an NVarChar parameter rather than spliced into the SQL
                // text. Fill opens the closed connection itself for the duration of the query.
                cmd.Parameters.Add("@guid", SqlDbType.NVarChar).Value = szGUID;
                da.SelectCommand = cmd;
                da.Fill(ds);
                // With no matching row, the returned object keeps its initial empty strings.
                if (ds != null && ds.Tables != null && ds.Tables[0] != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // A database NULL arrives as DBNull, which passes this null check and becomes
                    // an empty string through ToString, so NULL columns also come back empty.
                    if (ds.Tables[0].Rows[0]["name"] != null)
                        accountData.AccountName = ds.Tables[0].Rows[0]["name"].ToString();

                    if (ds.Tables[0].Rows[0]["paneltype"] != null)
                        accountData.PanelType = ds.Tables[0].Rows[0]["paneltype"].ToString();

                    if (ds.Tables[0].Rows[0]["RomRevision"] != null)
                        accountData.FirmwareVersion = ds.Tables[0].Rows[0]["RomRevision"].ToString();

                }
                return accountData;

            }
            catch (Exception ex)
            {
                // Errors are shown to the user in a message box and then rethrown unchanged, so
                // callers still receive the exception.
                MessageBox.Show(ex.Message.ToString());
                throw;
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                if (da != null)
                {
                    da.Dispose();
                }
            }
        }

        /// <summary>
        /// Check if collation of that sqlserver instance is compatible
        /// </summary>
        /// <returns></returns>
        public bool CheckCollationCompatible()
        {
            // Starts empty, so a query that returns no rows leads to true below.
            string collation = "";
            SqlDataReader dr = null;
            try
            {
                SqlConnection con = new SqlConnection(CGlobalSettings.GetServerDBConnectString());
                con.Open();
                SqlCommand command = new SqlCommand("Select ServerProperty('Collation') as Collation", con);
                dr = command.ExecuteReader();
                // ServerProperty yields a single row; the loop keeps the last value read.
                while (dr.Read())
                {
                    collation = dr["Collation"].ToString();
                }
                con.Close();
                // Any collation name containing SQL_Latin1 counts as incompatible. Every other
                // name, for example Latin1_General_CI_AS, counts as compatible.
                if (collation.Contains("SQL_Latin1"))
                {
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                // Any failure, including being unable to open the connection, is reported as
                // incompatible rather than thrown.
                return false;
            }
        }

        #endregion Methods

        #region Fields
        /// <summary>
        /// Not used by getaccountDetails, which returns a new instance on each call.
        /// </summary>
        AccountInfoData accountData = new AccountInfoData();
        #endregion Fields

    }


    /// <summary>
    /// The AccountInfo Class
    /// </summary>
    public class AccountInfoData
    {
        #region Properties

        /// <summary>
        /// AccountName property
        /// </summary>
        public string AccountName
        {
            get { return m_AccountName; }
            set { m_AccountName = value; }
        }

        /// <summary>
        /// PanelType property
        /// </summary>
        public string PanelType
        {
            get { return m_PanelType; }
            set { m_PanelType = value; }
        }

        /// <summary>
        /// FirmwareVersion property
        /// </summary>
        public string FirmwareVersion
        {
            get { return m_FirmwareVersion; }
            set { m_FirmwareVersion = value; }
        }
        #endregion Properties

        #region Fields
        /// <summary>
        /// Fields default to empty strings, so a holder filled when no row matched still returns
        /// non-null values.
        /// </summary>
        private string m_AccountName = string.Empty;
        private string m_PanelType = string.Empty;
        private string m_FirmwareVersion = string.Empty;
        #endregion Fields
    }

}
