using System;
using System.Data;
using System.Data.SqlClient;

namespace BasePanel.Database
{
    public class BaseDatabase
    {
        /// <summary>
        /// MSSQL Server - Should be in "localhost" or "(local)" or "Servername/Instance"
        /// </summary>
        public String SQLServer { get; set; }

        /// <summary>
        /// RPS Database - Database for Rollout Panel Software
        /// </summary>
        public String RPSDB { get; set; }

        /// <summary>
        /// Connection authentication type \ set to false to specify username and password in code
        /// </summary>
        public Boolean UseWindowsAuth { get; set; }

        /// <summary>
        /// Only set if using SQL Authentication
        /// </summary>
        public String SQLPassword { get; set; }

        /// <summary>
        /// Only set if using SQL Authentication
        /// </summary>
        public String SQLUser { get; set; }

        protected string m_SQLConnectString;
        /// <summary>
        /// In seconds. Applied to every command created in this class.
        /// </summary>
        protected const int m_DBCommandTimeout = 120; // 120 secs
        protected String m_sdata;
        protected SqlConnection m_oSQLServerConnection;
        protected SqlCommand m_oSQLServerCommand;
        protected SqlDataAdapter m_oSQLServerDataAdapter;

        /// <summary>
        /// Open connection to the DB
        /// </summary>
        /// <returns></returns>
        protected Boolean Open()
        {
            if ( String.IsNullOrWhiteSpace( SQLServer ) )
            {
                throw new ArgumentNullException( "SQL Server must be provided." );
            }

            if ( String.IsNullOrWhiteSpace( RPSDB ) )
            {
                throw new ArgumentNullException( "SQL DB must be provided." );
            }
            // Each Open builds new connection, adapter and command objects, replacing any from an
            // earlier Open.
            BuildSQLConnectString();

            m_oSQLServerConnection = new SqlConnection(m_SQLConnectString);
            m_oSQLServerDataAdapter = new SqlDataAdapter();
            m_oSQLServerCommand = new SqlCommand();

            m_oSQLServerCommand.CommandTimeout = m_DBCommandTimeout;

            m_oSQLServerConnection.Open();
            if (m_oSQLServerConnection.State == ConnectionState.Open)
            {
                m_oSQLServerCommand.Connection = m_oSQLServerConnection;
            }

            return true;
        }

        private void BuildSQLConnectString()
        {
            // Windows authentication takes precedence when set. If neither branch applies, the
            // string keeps its previous value; on a first Open that is null, and opening the
            // connection throws InvalidOperationException.
            if ( UseWindowsAuth )
            {
                m_SQLConnectString = new SqlConnectionStringBuilder { DataSource = SQLServer, InitialCatalog = RPSDB, IntegratedSecurity = true }.ConnectionString;
            }
            else if ( !String.IsNullOrWhiteSpace( SQLUser ) && !String.IsNullOrWhiteSpace( SQLPassword ) )
            {
                m_SQLConnectString = new SqlConnectionStringBuilder { DataSource = SQLServer, InitialCatalog = RPSDB, UserID = SQLUser, Password = SQLPassword }.ConnectionString;
            }
        }

        /// <summary>
        /// close connection to the DB
        /// </summary>
        protected void Close()
        {
            // Requires an earlier Open; before that the connection field is null and this throws.
            if (m_oSQLServerConnection.State != ConnectionState.Closed)
            {
                m_oSQLServerConnection.Close();
            }
        }

        /// <summary>
        /// Execute Stored Procedure
        /// </summary>
        /// <param name="ProcedureName">Stored Procedure Name</param>
        /// <param name="Condition">Conditional Values</param>
        /// <param name="oDataSet">DataSet</param>
        /// <returns>record count</returns>
        protected int ExecuteProcedure(String ProcedureName, String Condition, ref DataSet oDataSet, int datatypeLength )
        {
            try
            {
                // Needs the connection opened by Open. This command replaces the one Open wired
                // up.
                m_oSQLServerCommand = new SqlCommand(ProcedureName, m_oSQLServerConnection);
             
                 m_oSQLServerCommand.CommandTimeout = m_DBCommandTimeout;
                
                m_oSQLServerCommand.CommandType = CommandType.StoredProcedure;
                // The procedure gets a single @condition parameter of datatypeLength characters. A
                // null Condition throws NullReferenceException here.
                m_oSQLServerCommand.Parameters.Add("@condition", SqlDbType.NVarChar, datatypeLength).Value = Condition.ToString();

                m_oSQLServerDataAdapter = new SqlDataAdapter(m_oSQLServerCommand);
                // Returns the number of rows Fill added to oDataSet.
                return m_oSQLServerDataAdapter.Fill(oDataSet);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
