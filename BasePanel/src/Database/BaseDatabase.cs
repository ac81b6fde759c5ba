/*
 * Holds SQL Server connection settings and one connection, command and adapter that derived
 * data-access classes share. A derived class calls Open first, which checks the server and
 * database names, builds a connection string and opens the connection. It then runs stored
 * procedures through ExecuteProcedure, which fills a caller's DataSet, and finishes with Close.
 * Close reads the connection created by Open, so Open must come first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using NLog;

namespace BasePanel.Database
{
    public class BaseDatabase
    {
        public readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #region Data Members

        protected string m_SQLConnectString;
        /// <summary>
        /// Seconds, applied to every command built by Open and ExecuteProcedure.
        /// </summary>
        protected const int m_DBCommandTimeout = 120;
        protected string m_sdata;
        protected SqlConnection m_oSQLServerConnection;
        protected SqlCommand m_oSQLServerCommand;
        protected SqlDataAdapter m_oSQLServerDataAdapter;
        
        #endregion

        #region Properties
        
        public string SQLServer { get; set; }
        public string RPSDB { get; set; }
        public bool UseWindowsAuth { get; set; }
        public string SQLPassword { get; set; }
        public string SQLUser { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Throws ArgumentNullException when SQLServer or RPSDB is null, empty or whitespace.
        /// Otherwise it returns true or lets the exception from SqlConnection.Open propagate, so it
        /// never returns false.
        /// </summary>
        protected bool Open()
        {
            if (string.IsNullOrWhiteSpace(SQLServer))
                throw new ArgumentNullException("SQL Server must be provided.");

            if (string.IsNullOrWhiteSpace(RPSDB))
                throw new ArgumentNullException("SQL DB must be provided.");

            BuildSQLConnectString();

            m_oSQLServerConnection = new SqlConnection(m_SQLConnectString);
            m_oSQLServerDataAdapter = new SqlDataAdapter();
            m_oSQLServerCommand = new SqlCommand();
            m_oSQLServerCommand.CommandTimeout = m_DBCommandTimeout;

            m_oSQLServerConnection.Open();

            // The command gets the connection only once the open has succeeded; ExecuteProcedure
            // builds its own command bound to the connection either way.
            if (m_oSQLServerConnection.State == ConnectionState.Open)
                m_oSQLServerCommand.Connection = m_oSQLServerConnection;

            return true;
        }

        /// <summary>
        /// Windows authentication takes precedence over credentials. With neither, the field keeps
        /// its earlier value, which is null before the first successful build.
        /// </summary>
        private void BuildSQLConnectString()
        {
            if (UseWindowsAuth)
                m_SQLConnectString = new SqlConnectionStringBuilder { DataSource = SQLServer, InitialCatalog = RPSDB, IntegratedSecurity = true }.ConnectionString;
            else if (!string.IsNullOrWhiteSpace(SQLUser) && !string.IsNullOrWhiteSpace(SQLPassword))
                m_SQLConnectString = new SqlConnectionStringBuilder { DataSource = SQLServer, InitialCatalog = RPSDB, UserID = SQLUser, Password = SQLPassword }.ConnectionString;
        }

        /// <summary>
        /// Reads the state of the connection that Open created; an already closed connection is
        /// left alone.
        /// </summary>
        protected void Close()
        {
            if (m_oSQLServerConnection.State != ConnectionState.Closed)
                m_oSQLServerConnection.Close();
        }

        protected int ExecuteProcedure(String ProcedureName,
                                       String Condition,
                                       ref DataSet oDataSet,
                                       int datatypeLength)
        {
            try
            {
                m_oSQLServerCommand = new SqlCommand(ProcedureName, m_oSQLServerConnection);
                m_oSQLServerCommand.CommandTimeout = m_DBCommandTimeout;
                m_oSQLServerCommand.CommandType = CommandType.StoredProcedure;
                m_oSQLServerCommand.Parameters.Add("@condition", SqlDbType.NVarChar, datatypeLength).Value = Condition.ToString();
                m_oSQLServerDataAdapter = new SqlDataAdapter(m_oSQLServerCommand);
                return (m_oSQLServerDataAdapter.Fill(oDataSet));
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace for the caller.
                throw;
            }
        }

        #endregion
    }
}
