/*
 * Holds the process-wide connection settings that every data access class in this library reads.
 * SetConnectionString builds a plain SQL Server connection string, wraps it in an Entity Framework
 * entity connection string, and stores both in static fields. It must run before any call that
 * opens an RPSContext, because those calls pass ConnectionString() to the context. TestConnection
 * reuses the stored SQL string to open a raw connection, while IsConnected only reports whether
 * the strings were built.
 */
using RPSDatabase.EF;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace RPSDatabase.BLL
{
    public static class EFManager
    {
        /// <summary>
        /// Entity connection string returned by ConnectionString; it stays null until
        /// SetConnectionString has run.
        /// </summary>
        private static string _efString;
        /// <summary>
        /// Provider-level SQL string, embedded in the entity string and also used directly by
        /// TestConnection.
        /// </summary>
        private static string _sqlString;
        /// <summary>
        /// Becomes true as soon as the strings are built; the server is never contacted before
        /// that.
        /// </summary>
        private static bool _isConnected = false;


        public static void SetConnectionString(string serverName, string databaseName, bool useIntegratedSecurity, string user, string password, string providerName, string metadata)
        {
            //set the base provider as Sql
            string SqlProvider = "System.Data.SqlClient";
            //set the base metadata as whole solution metadata
            string metaDataSource = @"res://*/RPS_DB_Model.csdl|res://*/RPS_DB_Model.ssdl|res://*/RPS_DB_Model.msl";

            //Build a sql rpslconnection to create
            SqlConnectionStringBuilder sqlCSBuilder = new SqlConnectionStringBuilder();
            sqlCSBuilder.DataSource = serverName;
            sqlCSBuilder.InitialCatalog = databaseName;
            sqlCSBuilder.IntegratedSecurity = useIntegratedSecurity;
            // User and password are written only for SQL authentication; with integrated security
            // they are ignored.
            if (!useIntegratedSecurity)
            {
                sqlCSBuilder.UserID = user;
                sqlCSBuilder.Password = password;
            }
            _sqlString = sqlCSBuilder.ToString();

            //set last connection string
            EntityConnectionStringBuilder efBuilder = new EntityConnectionStringBuilder();
            // A blank or whitespace provider falls back to the SQL client provider, and blank
            // metadata falls back to the embedded model resources; for example, a null
            // providerName yields System.Data.SqlClient.
            if (!string.IsNullOrWhiteSpace(providerName))
            {
                efBuilder.Provider = providerName;
            }
            else
            {
                efBuilder.Provider = SqlProvider;
            }
            efBuilder.ProviderConnectionString = _sqlString;
            if (!string.IsNullOrWhiteSpace(metadata))
            {
                efBuilder.Metadata = metadata;
            }
            else
            {
                efBuilder.Metadata = metaDataSource;
            }
            _efString = efBuilder.ToString();
            _isConnected = true;
        }

        public static string ConnectionString()
        {
            return _efString;
        }

        /// <summary>
        /// Opens and closes a connection with the stored SQL string and returns true with the
        /// server version on success; any failure to open propagates as an exception rather than as
        /// a false result.
        /// </summary>
        public static bool TestConnection(out string sqlVersion)
        {
            bool isPopulated = false;

            using (SqlConnection conn = new SqlConnection(_sqlString))
            {
                try
                {
                    conn.Open();
                    isPopulated = true;
                    sqlVersion = conn.ServerVersion;
                }
                catch
                {
                    throw;
                }
            }
            return isPopulated;
        }

        public static bool IsConnected()
        {
            return _isConnected;
        }
    }
}
