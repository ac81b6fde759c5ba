using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using BRATEZA.ConfigurationSettings;
using BRATEZA.DataBaseManager;
using BRATEZA.DataStorage;
using BRATEZA.GlobalSettings;
using Xunit;

/// <summary>
/// CDatabaseManager against the SQL Server stand-in, reached through the connection string the
/// Setup key gives.
/// </summary>
[Collection("Setup key")]
public class DatabaseManagerTests : SetupKeyTests
{
    private StandInProcess StartDatabase(string rows)
    {
        string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RPS_DB.sql");
        var server = new StandInProcess("SqlServerStandIn.exe", port => "--port " + port + " --db \"" + Path.Combine(folder, "rps.sqlite") + "\" --schema \"" + schema + "\"");
        UseDatabase("127.0.0.1," + server.Port);
        using (var cnn = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
        using (var cmd = new SqlCommand(rows, cnn))
        {
            cnn.Open();
            cmd.ExecuteNonQuery();
        }
        return server;
    }

    [Fact]
    public void FirmwareLibraryAndUnattendedUpdateRecords()
    {
        using (StartDatabase(@"
INSERT INTO Module_Details (Module_ID, Module_Name, Firmware_Type, Display_Name) VALUES (23, 'GV4', 'PNL ', 'D9412GV4/D7412GV4');
INSERT INTO Firmware (GUID, FileName, Version, Description, GroupId, data) VALUES ('fw1', 'gv4_812.s19', '8.12', 'old', 23, 'ENC-812');
INSERT INTO Firmware (GUID, FileName, Version, Description, GroupId, data) VALUES ('fw2', 'gv4_814.s19', '8.14', 'new', 23, 'ENC-814');
INSERT INTO Firmware (GUID, FileName, Version, Description, GroupId, data) VALUES ('fw3', 'b5512.s19', '8.14', 'other group', 21, 'ENC-B');
INSERT INTO Panel (GUID, PanelType, Name, RomRevision, TempPassCode, AccountID, UnattendedStatus) VALUES ('p1', 69, 'Shop', '8.12', '10.0.0.5,7700', 'A-17', 2);
INSERT INTO PanelFirmwareUpdateOverUnattended (PanelGUID, UnattendedPanelFirmwareUpdateEnabled, TargetPanelFirmware) VALUES ('p1', 1, '8.14');"))
        {
            CDatabaseManager db = CDatabaseManager.GetInstance();
            var files = (DataTable)db.GetDataTable(TableType.FIRMWAREFILETABLE, ConditionType.BY_PANEL_GROUP_TYPE, 23);
            Assert.Equal("FirmwareTable", files.TableName);
            Assert.Equal(2, files.Rows.Count);
            var group = (DataRow)db.GetRecord(DataType.PANEL_GROUP, files.Rows[0]["GroupId"]);
            Assert.Equal("D9412GV4/D7412GV4", group["Display_Name"]);
            Assert.Null(db.GetRecord(DataType.PANEL_GROUP, 99));
            var firmware = (CFirmwareData)db.GetRecord(DataType.DATA_FIRMWARE, "fw2");
            Assert.Equal(new[] { "gv4_814.s19", "8.14", "ENC-814" }, new[] { firmware.FileName, firmware.Version, firmware.data });

            var details = (DataTable)db.GetRecord(DataType.FWOVERUNATTENDEDDATA, new ArrayList { "p1", 23 });
            Assert.Equal(1, details.Rows.Count);
            Assert.Equal("ENC-814", details.Rows[0]["Payload"]);
            Assert.True(Convert.ToBoolean(details.Rows[0]["UnattendedPanelFirmwareUpdateEnabled"]));
            Assert.Equal("10.0.0.5,7700", details.Rows[0]["TempPassCode"]);

            CAccountData account = CAccountData.Create();
            account.GUID = "p1";
            account.IsFwUpdateOverUnattendedConfigured = false;
            account.FwUpdateOverUnattendedStatus = 2;
            db.SetRecord(DataType.FWOVERUNATTENDEDDATA, account);
            details = (DataTable)db.GetRecord(DataType.FWOVERUNATTENDEDDATA, new ArrayList { "p1", 23 });
            Assert.False(Convert.ToBoolean(details.Rows[0]["UnattendedPanelFirmwareUpdateEnabled"]));

            CActivityTypeSettings.GetInstance().WriteToActivity(eActivityTypesID.RPSUnattendedFirmwareUpdateAttemptSuccessful, "UNATTENDED@pc", "updated to 8.14", "p1");
            using (var cnn = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
            using (var cmd = new SqlCommand("SELECT PanelName + '|' + [Group] + '|' + Details FROM Activity", cnn))
            {
                cnn.Open();
                Assert.Equal("Shop|UNATTENDED@pc|updated to 8.14", cmd.ExecuteScalar());
            }
        }
    }

    [Fact]
    public void OperatorSecurityAndCellularRecords()
    {
        using (StartDatabase(@"
INSERT INTO Operator (GUID, Name, AuthorityLevel, DefaultPanelViewerID, HideIntroPages) VALUES ('op1', 'admin', 5, 0, 0);
INSERT INTO Operator (GUID, Name, AuthorityLevel, DefaultPanelViewerID, HideIntroPages) VALUES ('op2', 'tech', 2, 0, 0);
DELETE FROM tSecurity;
INSERT INTO LockPanel (PanelGUID, OperatorGUID) VALUES ('p1', 'op2');
INSERT INTO tSecurity (ID, SettingName, MinLevel) VALUES (1, 'Diagnostics: Basic', 3);
INSERT INTO tSecurity (ID, SettingName, MinLevel) VALUES (2, 'Mask User Passcodes', 4);
INSERT INTO PanelCellularData (PanelCellularID, PanelGUID, PhoneNumber, Port) VALUES (2, 'p1', '555-0102', 7701);
INSERT INTO PanelCellularData (PanelCellularID, PanelGUID, PhoneNumber, Port) VALUES (1, 'p1', '555-0101', 7700);"))
        {
            CDatabaseManager db = CDatabaseManager.GetInstance();
            var holder = (DataRow)db.GetRecord(DataType.DATATYPE_GETLOOGEDOPERATORAUTHORITYLEVEL, "p1");
            Assert.Equal("op2", holder["GUID"]);
            Assert.Equal(2, Convert.ToInt32(holder["AuthorityLevel"]));
            Assert.Null(db.GetRecord(DataType.DATATYPE_GETLOOGEDOPERATORAUTHORITYLEVEL, "p2"));
            Assert.Equal("5", db.GetRecord(DataType.DATATYPE_GETLOGGEDIN_OPERATORAUTHORITY, "op1").ToString());
            Assert.Equal(2, ((DataTable)db.GetRecord(DataType.DATATYPE_SECURITYLEVELDATA_GET, "")).Rows.Count);
            var cellular = (DataTable)db.GetRecord(DataType.CellularDetails, "p1");
            Assert.Equal(new object[] { "555-0101", "555-0102" }, new[] { cellular.Rows[0]["PhoneNumber"], cellular.Rows[1]["PhoneNumber"] });
        }
    }
}
