using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using BasePanel.Utils;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.Events;
using Tests.Shared;
using Xunit;

namespace Database.Tests
{
    /// <summary>One database from RPSDatabaseEF's schema on the SQL Server stand-in, reached through EFManager as the programs do.</summary>
    public sealed class RpsDatabase : IDisposable
    {
        public readonly SqlServerStandIn Server = new SqlServerStandIn("RPSDatabaseEF/Schema/RPS_DB.sql");

        public RpsDatabase()
        {
            EFManager.SetConnectionString(Server.ServerName, Server.Database, false, Server.User, Server.Password, null, null);
            // A panel type with its default data, as the installer's panel definitions provide them.
            Execute("INSERT INTO PanelTypes (PanelTypeID, Name, PIFDataFile, IsCellularSupported, IsCloudSupported) VALUES (90, 'T', 'T.pif', 0, 0);" +
                    "INSERT INTO DefaultDat (PANELTYPEID, data, PIFDATAFILE) VALUES (90, 'default', 'T.pif')");
        }

        public void Execute(string sql, params SqlParameter[] values)
        {
            using (var conn = new SqlConnection(Server.ConnectionString))
            {
                conn.Open();
                var cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddRange(values);
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose() => Server.Dispose();
    }

    public class DatabaseTests : IClassFixture<RpsDatabase>
    {
        readonly RpsDatabase _db;

        public DatabaseTests(RpsDatabase db) => _db = db;

        static PanelDTO NewPanel(string name) =>
            new PanelDTO { GUID = Guid.NewGuid().ToString(), Name = name, PanelType = 90, CreateDate = DateTime.Now };

        [Fact]
        public void TestConnectionReportsServerVersion()
        {
            Assert.True(EFManager.TestConnection(out string version));
            Assert.StartsWith("11.", version);
        }

        [Fact]
        public void OperatorLoginChecksPassword()
        {
            string encrypted = new CCrypt().EncryptString("s3cret");
            Assert.True(RPSOperator.AddOperator(new OperatorDTO { GUID = Guid.NewGuid().ToString(), UserName = "alice", Password = encrypted, AuthorityLevel = 5 }));

            var op = RPSOperator.Login("alice", "s3cret");
            Assert.Equal((short)5, op.AuthorityLevel);
            Assert.Null(RPSOperator.Login("alice", "S3cret"));
            Assert.Equal(op.GUID, RPSOperator.GetOperatorByGUID(op.GUID).GUID);
        }

        [Fact]
        public async Task PanelAndDatByGuidSyncAndAsync()
        {
            var panel = NewPanel("Shop");
            RPSPanel.Add(panel, false);
            RPSDat.Add(new DATDTO { GUID = panel.GUID, data = new byte[] { 1, 2, 0xE9, 0x80 } });

            Assert.Equal("Shop", RPSPanel.GetPanelByGUID(panel.GUID).Name);
            Assert.Equal(new byte[] { 1, 2, 0xE9, 0x80 }, RPSDat.Get(panel.GUID).data);

            Assert.True(await RPSPanel.SetPIFByGUIDAsync(panel.GUID, new byte[] { 7, 8, 9 }));
            Assert.Equal(new byte[] { 7, 8, 9 }, (await RPSPanel.GetPIFByGUIDAsync(panel.GUID)).data);
            Assert.Equal(panel.GUID, (await RPSPanel.GetPanelByNameAsync("Shop")).GUID);
        }

        [Fact]
        public async Task ActivitiesWrittenAndSearched()
        {
            var panel = NewPanel("Bank");
            RPSPanel.Add(panel, false);
            RPSActivity.Add(new ActivityDTO { GUID = Guid.NewGuid().ToString(), PanelName = "Bank", Group = "bob", CreateDate = DateTime.Now.AddMinutes(-5), AccountNum = "12,34" }, panel.GUID);
            await RPSActivity.SetActivityAsync(new ActivityDTO { PanelName = "Bank", Group = "carol", CreateDate = DateTime.Now });
            await RPSActivity.SetActivityAsync(new ActivityDTO { PanelName = "Elsewhere", Group = "bob", CreateDate = DateTime.Now });

            var found = await RPSActivity.GetActivitiesAsync(new ActivityQuery { panelName = "Ban" });
            Assert.Equal(new[] { "carol", "bob" }, found.Select(a => a.operatorUser));
            Assert.All(found, a => Assert.Equal(panel.GUID, a.panelGUID));
            Assert.Equal("12", found[1].accountNum);

            var byOperator = await RPSActivity.GetActivitiesAsync(new ActivityQuery { operatorUser = "bob", startDate = DateTime.Now.AddMinutes(-1) });
            Assert.Equal("Elsewhere", Assert.Single(byOperator).panelName);
        }

        [Fact]
        public void MiniLevelReadFromTSecurity()
        {
            Assert.Equal(0, RPSSecurity.GetMiniLevel(OperationType.AreaArm));
            _db.Execute("UPDATE tSecurity SET MinLevel = 3 WHERE ID = 53");
            Assert.Equal(3, RPSSecurity.GetMiniLevel(OperationType.AreaView));
            Assert.False(RPSSecurity.CanEditCellularInfo(-1));
        }

        [Fact]
        public void UmmUsersAttributesAndMappingsRaiseChangeEvents()
        {
            var events = new List<Tuple<Type, RPSEventType>>();
            EventThrower.ChangeStateData onUser = e => events.Add(Tuple.Create(e.ListType, e.StateEventType));
            RPSBaseBLL.ChangeStateData onMap = e => events.Add(Tuple.Create(e.ListType, e.StateEventType));
            EventThrower.OnChangeStateData += onUser;
            UMMUserMappings.OnChangeStateData += onMap;
            try
            {
                UMMUsers.Add(new UMMUserDTO { UserID = "u1", FirstName = "Ann", LastName = "Lee" });
                UMMUsers.Change(new UMMUserDTO { UserID = "u1", FirstName = "Anne", LastName = "Lee" });
                UMMUserAttributes.Add(new UMMUserAttributeDTO { UserID = "u1", Passcode = "1234" });
                UMMUserAttributes.Change(new UMMUserAttributeDTO { UserID = "u1", Passcode = "4321" });
                UMMUserMappings.Add("u1", "Shop", 7);
                UMMUserMappings.Add("u1", "Bank", 8);

                var user = UMMUsers.Get("u1", true);
                Assert.Equal("Anne", user.FirstName);
                Assert.Equal(new[] { 7, 8 }, user.UserMappings.Select(m => m.UserNumber).OrderBy(n => n));
                Assert.Equal("4321", UMMUserAttributes.Get("u1").Passcode);
                Assert.Equal("u1", UMMUsers.GetRange(0, 10, false, UMMUsers.UsersColumnsEnum.PanelAssignments, false).First().UserID);

                Assert.True(UMMUserMappings.Remove("u1", "Shop"));
                Assert.True(UMMUsers.Remove("u1"));
                Assert.Null(UMMUsers.Get("u1", false));
                Assert.Equal(new[] { RPSEventType.Add, RPSEventType.Change, RPSEventType.Add, RPSEventType.Add, RPSEventType.Remove, RPSEventType.Remove },
                    events.Select(e => e.Item2).ToArray());
                Assert.Equal(new[] { typeof(UMMUserDTO), typeof(UMMUserDTO), typeof(UMMUserMappingDTO), typeof(UMMUserMappingDTO), typeof(UMMUserMappingDTO), typeof(UMMUserDTO) },
                    events.Select(e => e.Item1).ToArray());
            }
            finally
            {
                EventThrower.OnChangeStateData -= onUser;
                UMMUserMappings.OnChangeStateData -= onMap;
            }
        }

        [Fact]
        public async Task AddsAndChangesReportSuccess()
        {
            try
            {
                Assert.True(UMMUsers.Add(new UMMUserDTO { UserID = "r1", FirstName = "Ann" }));
                Assert.True(UMMUsers.Change(new UMMUserDTO { UserID = "r1", FirstName = "Anne" }));
                Assert.True(await UMMUsers.AddAsync(new UMMUserDTO { UserID = "r2", FirstName = "Bo" }));
                Assert.True(await UMMUsers.ChangeAsync(new UMMUserDTO { UserID = "r2", FirstName = "Bob" }));
                Assert.True(UMMUserAttributes.Add(new UMMUserAttributeDTO { UserID = "r1", Passcode = "1" }));
                Assert.True(UMMUserAttributes.Change(new UMMUserAttributeDTO { UserID = "r1", Passcode = "2" }));
                Assert.True(await UMMUserAttributes.AddAsync(new UMMUserAttributeDTO { UserID = "r2", Passcode = "1" }));
                Assert.True(await UMMUserAttributes.ChangeAsync(new UMMUserAttributeDTO { UserID = "r2", Passcode = "2" }));
                Assert.True(UMMUserArealevelMappings.Add("r1", 1, "3"));
                Assert.True(UMMUserArealevelMappings.Change(new UMMUserArealevelmappingDTO { UserID = "r1", UserArealevelMappingID = 1, AreaLevels = "4" }));
                Assert.True(await UMMUserArealevelMappings.AddAsync("r2", 1, "3"));
                Assert.True(await UMMUserArealevelMappings.ChangeAsync(new UMMUserArealevelmappingDTO { UserID = "r2", UserArealevelMappingID = 1, AreaLevels = "4" }));
                Assert.False(UMMUsers.Add(new UMMUserDTO { UserID = "r1", FirstName = "Ann" }));
            }
            finally
            {
                _db.Execute("DELETE FROM UMMUserArealevelmapping WHERE UserID IN ('r1', 'r2'); DELETE FROM UMMUserAttribute WHERE UserID IN ('r1', 'r2');" +
                            "DELETE FROM UMMUser WHERE UserID IN ('r1', 'r2')");
            }
        }

        [Fact]
        public async Task PanelAddReportsTrueAndPifWithoutDatRowFalse()
        {
            var panel = NewPanel("Kiosk");
            Assert.True(RPSPanel.Add(panel, false));
            Assert.False(RPSPanel.Add(panel, false));
            Assert.True(await RPSPanel.AddAsync(NewPanel("Depot"), false));
            Assert.False(await RPSPanel.SetPIFByGUIDAsync(panel.GUID, new byte[] { 1 }));
        }

        [Fact]
        public async Task ClearingTheChangeLogKeepsTheUsers()
        {
            UMMUsers.Add(new UMMUserDTO { UserID = "c1", FirstName = "Cy" });
            try
            {
                UMMChangeLogger.Add(new UMMChangeLogDTO { TimeOfChange = DateTime.Now, ChangedBy = "admin", PropertyChanged = "Passcode" });
                Assert.True(UMMChangeLogger.Clear());
                Assert.Empty(UMMChangeLogger.GetAll());
                Assert.NotNull(UMMUsers.Get("c1", false));

                UMMChangeLogger.Add(new UMMChangeLogDTO { TimeOfChange = DateTime.Now, ChangedBy = "admin", PropertyChanged = "Passcode" });
                Assert.True(await UMMChangeLogger.ClearAsync());
                Assert.Empty(UMMChangeLogger.GetAll());
                Assert.NotNull(UMMUsers.Get("c1", false));
            }
            finally
            {
                _db.Execute("DELETE FROM UMMUser WHERE UserID = 'c1'");
            }
        }

        [Fact]
        public void FailingSaveLeavesNoPartialRows()
        {
            // The deep add writes the panel's DAT copy first, then the panel; the panel row then breaks a unique name.
            _db.Execute("CREATE UNIQUE INDEX IX_Panel_Name ON Panel (Name)");
            RPSPanel.Add(NewPanel("Twin"), false);
            var second = NewPanel("Twin");

            Assert.ThrowsAny<Exception>(() => RPSPanel.Add(second, true));
            Assert.Null(RPSDat.Get(second.GUID));
            Assert.Null(RPSPanel.GetPanelByGUID(second.GUID));

            var third = NewPanel("Third");
            RPSPanel.Add(third, true);
            Assert.Equal("default", System.Text.Encoding.ASCII.GetString(RPSDat.Get(third.GUID).data));
        }

        [Fact]
        public async Task DataLockReadFromThePanelsOwnRecord()
        {
            _db.Execute("INSERT INTO tblDataLock (ID, Type, Value) VALUES (2, 1, @two), (7, 1, @own)",
                new SqlParameter("@two", new CCrypt().EncryptString("2222")), new SqlParameter("@own", new CCrypt().EncryptString("7777")));
            var panel = NewPanel("Locked");
            panel.DatalockID = 7;
            RPSPanel.Add(panel, false);
            Assert.Equal("7777", await PanelDatalock.GetDataLock(panel.GUID));
        }

        [Fact]
        public async Task OverlappingCallersGetDistinctDatNames()
        {
            var names = await Task.WhenAll(Enumerable.Range(0, 16).Select(i => i % 2 == 0 ? Task.Run(() => RPSLottery.GetNextDat()) : RPSLottery.GetNextDatAsync()));
            Assert.Equal(16, names.Distinct().Count());
        }
    }
}
