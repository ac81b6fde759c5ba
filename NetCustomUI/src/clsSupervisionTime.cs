/*
 * Reads supervision settings from SQL Server into string arrays for the caller. Each method opens
 * its own connection and returns SUCCESS (0) or FAILURE (1) instead of throwing. GetSuperVisionArr
 * lists every time and ID pair; GetSuperVisionParameters then looks up one ID's poll rate, ack
 * wait time and retry count. Both take the table name from the caller and put it into the SQL
 * text, so it is screened first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using BRATEZA.GlobalSettings;

namespace Net_CustomUI
{
    public class clsSupervisionTime
    {
        DataTable dtSupervision;
        DataTable dtSuperVisionParameters;
        /// <summary>
        /// Points at the connection of the most recent call; each method overwrites it with its own
        /// new connection.
        /// </summary>
        SqlConnection m_oSQLServerConnection = null;

        const int SUCCESS = 0;
        const int FAILURE = 1;

        /// <summary>
        /// Table names can't be passed as SQL parameters, so only letters, digits, '_', '.', '['
        /// and ']' are accepted. Null or empty names fail.
        /// </summary>
        private static bool IsSafeTableName(string tableName)
        {
            return !string.IsNullOrEmpty(tableName) && Regex.IsMatch(tableName, @"^[A-Za-z0-9_\.\[\]]+$");
        }

        public int GetSuperVisionArr(ref string[] superVisionTimeArr, ref string[] superVisionIDArr, string tableName)
        {

            // The using block disposes the connection even after the early returns below.
            using (SqlConnection connection = m_oSQLServerConnection = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            {
                try
                {
                    dtSupervision = new DataTable("SuperVision_Table");
                    if (!IsSafeTableName(tableName))
                    {
                        // The name check fails before the connection is opened.
                        return FAILURE;
                    }
                    //Open connection
                    m_oSQLServerConnection.Open();
                    //Setup comand object 
                    SqlCommand command = new SqlCommand("SELECT [Supervision_Time], [Supervision_ID] FROM " + tableName, m_oSQLServerConnection);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dtSupervision);

                    if (dtSupervision != null && dtSupervision.Rows.Count > 0)
                    {
                        // Field<string> and Field<Int32> throw if a column holds another type, or
                        // a null for the Int32; the catch below turns that into FAILURE. The two
                        // arrays share index order: time i pairs with ID i.
                        superVisionTimeArr = dtSupervision.AsEnumerable().Select(r => r.Field<string>("Supervision_Time")).ToArray();
                        superVisionIDArr = dtSupervision.AsEnumerable().Select(r => r.Field<Int32>("Supervision_ID").ToString()).ToArray();
                    }
                    else
                    {
                        // With no rows, FAILURE is returned and the caller's arrays keep their
                        // previous contents.
                        return FAILURE;
                    }
                    return SUCCESS;

                }
                catch (Exception)
                {
                    return FAILURE;
                }
                finally
                {
                    // Closes explicitly in every exit path, including the table-name failure,
                    // where the state is not Open.
                    if (m_oSQLServerConnection.State == System.Data.ConnectionState.Open)
                    {
                        m_oSQLServerConnection.Close();
                    }
                }
            }
        }

        public int GetSuperVisionParameters(int selSuperVisionID, ref string[] superVisionDetailsArr, string tableName)
        {
            using (SqlConnection superVisionconnection = m_oSQLServerConnection = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            {
                try
                {

                    dtSuperVisionParameters = new DataTable("PollRate_AckWaitTime_RetryCount");
                    // Assigned before any check, so on every FAILURE the caller gets a new
                    // three-element array of nulls.
                    superVisionDetailsArr = new string[3];
                    if (!IsSafeTableName(tableName))
                    {
                        return FAILURE;
                    }
                    m_oSQLServerConnection.Open();
                    SqlCommand command = new SqlCommand("SELECT [Poll_Rate], [Ack_Wait_Time], [Retry_Count] FROM " + tableName + " WHERE Supervision_ID = @SupervisionID", m_oSQLServerConnection);
                    // The ID goes in as a parameter; only the table name is concatenated.
                    command.Parameters.AddWithValue("@SupervisionID", selSuperVisionID);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dtSuperVisionParameters);

                    if (dtSuperVisionParameters != null && dtSuperVisionParameters.Rows.Count > 0)
                    {
                        // Only the first matching row is read, even when the ID matches several
                        // rows. A database null becomes an empty string through ToString.
                        superVisionDetailsArr[0] = dtSuperVisionParameters.Rows[0]["Poll_Rate"].ToString();
                        superVisionDetailsArr[1] = dtSuperVisionParameters.Rows[0]["Ack_Wait_Time"].ToString();
                        superVisionDetailsArr[2] = dtSuperVisionParameters.Rows[0]["Retry_Count"].ToString();
                    }
                    else
                    {
                        return FAILURE;
                    }
                    return SUCCESS;
                }
                catch (Exception)
                {
                    return FAILURE;
                }
                finally
                {
                    if (m_oSQLServerConnection.State == System.Data.ConnectionState.Open)
                    {
                        m_oSQLServerConnection.Close();
                    }
                }
            }
        }


    }
}
