/*
 * Builds and keeps the connection strings used by the data layer. SetConnectionString composes a
 * SQL Server string with multiple active result sets enabled. It then wraps that string in an
 * Entity Framework entity connection string, using built-in provider and metadata defaults when
 * those arguments are blank. Both strings sit in static fields shared by every caller.
 * ConnectionString hands out the entity string that the repository classes pass to their contexts,
 * and TestConnection opens a plain SQL connection with the inner string, so SetConnectionString
 * must run first.
 */
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace RPSDatabase.BLL
{
    public static class EFManager
    {
        private static string _efString;
        private static string _sqlString;
        private static bool _isConnected;

        public static void SetConnectionString(string serverName, string databaseName, bool useIntegratedSecurity, string user, string password,
            string providerName, string metadata)
        {
            string provider = "System.Data.SqlClient";
            var metaSource = "res://*/RPS_DB_Model.csdl|res://*/RPS_DB_Model.ssdl|res://*/RPS_DB_Model.msl";
            SqlConnectionStringBuilder sqlString = new SqlConnectionStringBuilder
            {
                DataSource = serverName,
                InitialCatalog = databaseName,
                IntegratedSecurity = useIntegratedSecurity,
                MultipleActiveResultSets = true
            };

            // A user name and password go into the string only for SQL authentication; with
            // integrated security the user and password arguments are ignored.
            if (!useIntegratedSecurity)
            {
                sqlString.UserID = user;
                sqlString.Password = password;
            }

            _sqlString = sqlString.ToString();

            EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();

            // A null, empty or whitespace provider name falls back to System.Data.SqlClient.
            if (!string.IsNullOrWhiteSpace(providerName))
            {
                entityBuilder.Provider = providerName;
            }
            else
            {
                entityBuilder.Provider = provider;
            }

            entityBuilder.ProviderConnectionString = _sqlString;

            // Blank metadata falls back to the three RPS_DB_Model resources embedded in the
            // assembly.
            if (!string.IsNullOrWhiteSpace(metadata))
            {
                entityBuilder.Metadata = metadata;
            }
            else
            {
                entityBuilder.Metadata = metaSource;
            }

            _efString = entityBuilder.ToString();
            // This flag only records that the strings were built; no connection is attempted here.
            _isConnected = true;
        }

        public static string ConnectionString()
        {
            return _efString;
        }

        // returns true if SQL connection can be established
        public static bool TestConnection(out string sqlVersion)
        {
            bool retVal = false;

            using (SqlConnection connection = new SqlConnection(_sqlString))
            {
                try
                {
                    connection.Open();
                    retVal = true;
                    sqlVersion = connection.ServerVersion;
                }
                catch
                {
                    throw;
                }
            }

            return retVal;
        }

        public static bool IsConnected()
        {
            return _isConnected;
        }
    }
}
