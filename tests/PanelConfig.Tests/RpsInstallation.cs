using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using BasePanel.Utils;
using Microsoft.Win32;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Tests.Shared;

namespace PanelConfig.Tests
{
    /// <summary>
    /// An RPS installation as the repositories find it: the Setup key pointing at a database from
    /// RPSDatabaseEF's schema on the SQL Server stand-in and at an install folder, and one operator. The key's
    /// earlier values come back on Dispose.
    /// </summary>
    public sealed class RpsInstallation : IDisposable
    {
        const string SetupKey = "SOFTWARE\\Ixdalin\\RPS\\Setup";
        readonly Dictionary<string, object> _saved = new Dictionary<string, object>();

        public readonly SqlServerStandIn Server = new SqlServerStandIn("RPSDatabaseEF/Schema/RPS_DB.sql");
        public readonly string InstallPath = Path.Combine(Path.GetTempPath(), "rps-" + Guid.NewGuid().ToString("N"));
        public readonly string OperatorGuid = Guid.NewGuid().ToString();

        public RpsInstallation()
        {
            Directory.CreateDirectory(InstallPath);
            // The settings file the product installs into its folder.
            File.Copy(SqlServerStandIn.RepoPath("CommonPanel/RPSSettings.xml"), Path.Combine(InstallPath, "RPSSettings.xml"));
            var settings = new Dictionary<string, string> {
                { "SQLMode", "1" }, { "ConnectionString", Server.ServerName }, { "DatabaseName", Server.Database },
                { "UserName", Server.User }, { "Password", new CCrypt().EncryptString(Server.Password) }, { "RPSPath", InstallPath } };
            // Mono caches a key per spelling of its path; the code reads it with and without a trailing backslash.
            foreach (string path in new[] { SetupKey, SetupKey + "\\" })
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                    foreach (var s in settings)
                    {
                        if (path == SetupKey) _saved[s.Key] = key.GetValue(s.Key);
                        key.SetValue(s.Key, s.Value);
                    }
            EFManager.SetConnectionString(Server.ServerName, Server.Database, false, Server.User, Server.Password, null, null);
            RPSOperator.AddOperator(new OperatorDTO { GUID = OperatorGuid, UserName = "installer", Password = new CCrypt().EncryptString("1234"), AuthorityLevel = 1 });
        }

        public void Execute(string sql)
        {
            using (var conn = new SqlConnection(Server.ConnectionString))
            {
                conn.Open();
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            foreach (string path in new[] { SetupKey, SetupKey + "\\" })
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                    foreach (var s in _saved)
                        if (s.Value != null) key.SetValue(s.Key, s.Value); else key.DeleteValue(s.Key, false);
            Server.Dispose();
            try { Directory.Delete(InstallPath, true); } catch (IOException) { }
        }
    }
}
