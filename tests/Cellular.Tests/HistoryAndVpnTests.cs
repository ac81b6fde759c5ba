using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRATEZA.Encryption;
using CyveDex;
using Microsoft.Win32;
using Xunit;

public class HistoryAndVpnTests
{
    private const string Schema = @"
CREATE TABLE [History] ([GUID] nvarchar(128) NOT NULL PRIMARY KEY, [EventID] int NULL, [EventDate] datetime NULL, [EventTime] datetime NULL,
  [PanelGUID] nvarchar(max) NULL, [AccountNum] nvarchar(max) NULL, [AreaNum] nvarchar(max) NULL, [Details] nvarchar(max) NULL,
  [CreateDate] datetime NULL, [EventName] nvarchar(max) NULL, [PanelName] nvarchar(max) NULL);
CREATE TABLE [tblHistoryGroupEvents] ([GroupID] int NOT NULL, [EventID] int NOT NULL, [Description] nvarchar(max) NULL, PRIMARY KEY ([GroupID], [EventID]));";

    // Mono keeps one cached copy of a key per spelling of its path, and the settings are read with
    // and without a trailing backslash: both are written. The values they replace are returned.
    private static Dictionary<string, object> SetSetupValues(IDictionary<string, object> values)
    {
        var replaced = new Dictionary<string, object>();
        foreach (string path in new[] { "SOFTWARE\\Ixdalin\\RPS\\Setup", "SOFTWARE\\Ixdalin\\RPS\\Setup\\" })
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                foreach (var value in values)
                {
                    replaced[value.Key] = key.GetValue(value.Key);
                    if (value.Value != null) key.SetValue(value.Key, value.Value); else key.DeleteValue(value.Key, false);
                }
        return replaced;
    }

    [Fact]
    public void TheHistoryDialogListsThePanelsHistoryRows()
    {
        string folder = Path.Combine(Path.GetTempPath(), "rpshist" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "schema.sql"), Schema);
        using (var server = new StandInProcess("SqlServerStandIn.exe", port => "--port " + port + " --db \"" + Path.Combine(folder, "rps.sqlite")
            + "\" --schema \"" + Path.Combine(folder, "schema.sql") + "\""))
        {
            var replaced = SetSetupValues(new Dictionary<string, object> { ["RPSPath"] = folder, ["ConnectionString"] = "127.0.0.1," + server.Port, ["DatabaseName"] = "RPS",
                ["UserName"] = "rps", ["PassWord"] = new CCrypt().EncryptString("secret"), ["SQLMode"] = "1" });
            using (var cnn = new SqlConnection(BRATEZA.GlobalSettings.CGlobalSettings.GetServerDBConnectString()))
            using (var cmd = new SqlCommand(@"
INSERT INTO tblHistoryGroupEvents (GroupID, EventID, Description) VALUES (1, 7, 'Alarm');
INSERT INTO History (GUID, EventID, EventDate, EventTime, PanelGUID, AccountNum, AreaNum, Details, CreateDate, EventName, PanelName)
  VALUES ('h1', 7, '2026-03-04 10:15:00', '2026-03-04 10:15:00', 'p1', '1234', '1', 'Point 5', '2026-03-04 10:16:00', 'Burglary', 'Shop');
INSERT INTO History (GUID, EventID, EventDate, EventTime, PanelGUID, AccountNum, AreaNum, Details, CreateDate, EventName, PanelName)
  VALUES ('h2', 7, '2026-03-04 11:00:00', '2026-03-04 11:00:00', 'p2', '9999', '1', 'Other panel', '2026-03-04 11:01:00', 'Burglary', 'Office');", cnn))
            {
                cnn.Open();
                cmd.ExecuteNonQuery();
            }

            var rows = new List<string>();
            var timer = new Timer { Interval = 200 };
            DateTime start = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<frmHistory>().FirstOrDefault();
                var grid = form?.Controls.OfType<DataGridView>().FirstOrDefault();
                if (grid == null || (grid.Rows.Count == 0 && DateTime.Now - start < TimeSpan.FromSeconds(20)))
                    return;
                timer.Stop();
                rows.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));
                form.Close();
            };
            timer.Start();
            string guid = "p1", name = "Shop";
            int type = (int)BRATEZA.GlobalSettings.PanelTypes.B5;
            try
            {
                new clsHistory().ShowHistory(ref guid, ref type, ref name);
            }
            finally
            {
                timer.Dispose();
                SetSetupValues(replaced);
            }

            Assert.Equal(new[] { "Shop|3/4/2026 10:15 AM|1234|1|Burglary|Point 5" }, rows);
        }
        Directory.Delete(folder, true);
    }

    [Fact]
    public void VpnSetupReportsThatRasIsUnavailable()
    {
        var vpn = new VPNService();
        Assert.Equal(VPNService.VPNSetupCreationStatus.ERROR, vpn.CreateVPNSetup("vpn.example.net", "RPS VPN", true, "10.64.0.1"));
        Assert.False(vpn.SetUpVPN("vpn.example.net", "RPS VPN"));
    }
}
