using System.Collections.Generic;
using System.Data.SqlClient;
using BRATEZA.Encryption;
using Microsoft.Win32;
using Net_CustomUI;
using Tests.Shared;
using Xunit;

/// <summary>
/// AccountInfo and clsSupervisionTime against the SQL Server stand-in, reached through the
/// connection settings of the Setup key (restored afterwards).
/// </summary>
[Collection("Registry")]
public class DatabaseTests
{
    const string SetupKey = "SOFTWARE\\Ixdalin\\RPS\\Setup";

    static void WithDatabase(string rows, System.Action test)
    {
        using (SqlServerStandIn server = new SqlServerStandIn("RPSDatabaseEF/Schema/RPS_DB.sql"))
        {
            Dictionary<string, string> settings = new Dictionary<string, string> {
                { "ConnectionString", server.ServerName }, { "DatabaseName", server.Database }, { "UserName", server.User },
                { "PassWord", new CCrypt().EncryptString(server.Password) }, { "SQLMode", "1" } };
            Dictionary<string, object> saved = new Dictionary<string, object>();
            // Mono caches a key per spelling of its path; the code reads it with and without a trailing backslash.
            foreach (string path in new[] { SetupKey, SetupKey + "\\" })
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                    foreach (var s in settings)
                    {
                        saved[s.Key] = key.GetValue(s.Key);
                        key.SetValue(s.Key, s.Value);
                    }
            try
            {
                using (SqlConnection con = new SqlConnection(server.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(rows, con))
                {
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                test();
            }
            finally
            {
                foreach (string path in new[] { SetupKey, SetupKey + "\\" })
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                        foreach (var s in saved)
                            if (s.Value != null) key.SetValue(s.Key, s.Value); else key.DeleteValue(s.Key, false);
            }
        }
    }

    [Fact]
    public void AccountDetailsAndSupervisionTimesComeFromTheDatabase()
    {
        WithDatabase(@"
INSERT INTO Panel (GUID, PanelType, Name, RomRevision) VALUES ('p1', 69, 'Shop', '8.12');
INSERT INTO Receiver_Supervision_US1A (Supervision_Time, Poll_Rate, Ack_Wait_Time, Retry_Count) VALUES ('5 minutes', 300, 10, 3);
INSERT INTO Receiver_Supervision_US1A (Supervision_Time, Poll_Rate, Ack_Wait_Time, Retry_Count) VALUES ('1 hour', 3600, 20, NULL);", () =>
        {
            AccountInfo info = new AccountInfo();
            AccountInfoData data = info.getaccountDetails("p1");
            Assert.Equal(new[] { "Shop", "69", "8.12" }, new[] { data.AccountName, data.PanelType, data.FirmwareVersion });
            // An unknown panel gives empty details, not those of the last one read.
            Assert.Equal("", info.getaccountDetails("nope").AccountName);

            clsSupervisionTime supervision = new clsSupervisionTime();
            string[] times = null, ids = null, details = null;
            Assert.Equal(0, supervision.GetSuperVisionArr(ref times, ref ids, "Receiver_Supervision_US1A"));
            Assert.Equal(new[] { "5 minutes", "1 hour" }, times);
            Assert.Equal(new[] { "1", "2" }, ids);
            Assert.Equal(0, supervision.GetSuperVisionParameters(2, ref details, "Receiver_Supervision_US1A"));
            Assert.Equal(new[] { "3600", "20", "" }, details);
            Assert.Equal(1, supervision.GetSuperVisionParameters(9, ref details, "Receiver_Supervision_US1A"));
            // Table names that could carry SQL are refused, and an empty table is a failure too.
            Assert.Equal(1, supervision.GetSuperVisionArr(ref times, ref ids, "Receiver_Supervision; DROP TABLE Panel"));
            Assert.Equal(1, supervision.GetSuperVisionArr(ref times, ref ids, "Receiver_Supervision"));
            Assert.Equal(new[] { "5 minutes", "1 hour" }, times);
        });
    }

    [Fact]
    public void CloudSettingsOfAnOperatorAndPanel()
    {
        string password = new CCrypt().EncryptString("dealer-pass");
        WithDatabase(@"
INSERT INTO PanelCloudData (PanelGUID, PanelProductID) VALUES ('p1', 'PRODUCT-17');
UPDATE WebServices SET URL = 'http://127.0.0.1:9/cbs' WHERE ID = 2;
INSERT INTO OperatorWSCredentials (OperatorGUID, WebServiceType, WSUserName, WSPassword, WSDealerdID) VALUES ('op1', 2, 'unused', '" + password + @"', 'dealer@example.com');
INSERT INTO Proxy (Name, UseProxy, URL, Port) VALUES ('proxy', 1, '127.0.0.1', 3128);", () =>
        {
            clsCBSDetails cbs = new clsCBSDetails();
            Assert.Equal("PRODUCT-17", cbs.GetPanelProductID("p1"));
            Assert.Equal("", cbs.GetPanelProductID("p2"));
            string user = "", pass = "", url = "", proxy = "", port = "0", proxyUser = "", proxyPass = "", domain = "";
            bool useProxy = false, useDefault = false;
            cbs.GetCBSDetails("op1", ref user, ref pass, ref url, ref proxy, ref port, ref useProxy, ref proxyUser, ref proxyPass, ref useDefault, ref domain);
            Assert.Equal(new[] { "dealer@example.com", "dealer-pass", "http://127.0.0.1:9/cbs", "127.0.0.1", "3128" }, new[] { user, pass, url, proxy, port });
            // Without proxy credentials of its own the operator uses the default ones.
            Assert.True(useProxy && useDefault);
        });
    }
}
