using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using BasePanel;
using BasePanel.Connectors;
using BasePanel.Enums;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using PanelFactory;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Tests.Shared;
using Xunit;

namespace PanelTalk.Tests
{
    /// <summary>
    /// The database of RPSDatabaseEF's schema on the SQL Server stand-in, with the panel types and their names as the
    /// panels report them.
    /// </summary>
    public sealed class PanelDatabase : IDisposable
    {
        public static readonly RPSEnums.DBPanelTypes[] Types =
        {
            RPSEnums.DBPanelTypes.GV3_STEP1_9412, RPSEnums.DBPanelTypes.GV3_STEP2_9412, RPSEnums.DBPanelTypes.GV4_STEP3_9412,
            RPSEnums.DBPanelTypes.GV4_STEP4_9412, RPSEnums.DBPanelTypes.US1B_5512
        };

        public readonly SqlServerStandIn Server = new SqlServerStandIn("RPSDatabaseEF/Schema/RPS_DB.sql");
        private int m_nextDatalockId = 10;

        public PanelDatabase()
        {
            EFManager.SetConnectionString(Server.ServerName, Server.Database, false, Server.User, Server.Password, null, null);
            foreach (RPSEnums.DBPanelTypes type in Types)
            {
                Execute("INSERT INTO PanelTypes (PanelTypeID, Name, PIFDataFile, IsCellularSupported, IsCloudSupported) VALUES (@id, @name, 'panel.pif', 0, 0)",
                    new SqlParameter("@id", (int)type), new SqlParameter("@name", RPSEnums.GetDescription(type)));
            }
        }

        /// <summary>
        /// A panel row pointing at 127.0.0.1:port, with its data lock stored encrypted as the program stores it.
        /// </summary>
        public string AddPanel(RPSEnums.DBPanelTypes type, int port, string datalock)
        {
            string guid = Guid.NewGuid().ToString();
            int datalockId;
            lock (this)
            {
                datalockId = m_nextDatalockId++;
            }
            Execute("INSERT INTO tblDataLock (ID, Type, Value, Name) VALUES (@id, 1, @value, 'site')",
                new SqlParameter("@id", datalockId), new SqlParameter("@value", new BRATEZA.Encryption.CCrypt().EncryptString(datalock)));
            Execute("INSERT INTO Panel (GUID, Name, PanelType, DatalockID, TempPassCode, CreateDate) VALUES (@guid, @name, @type, @datalock, @address, @date)",
                new SqlParameter("@guid", guid), new SqlParameter("@name", "panel " + guid), new SqlParameter("@type", (int)type),
                new SqlParameter("@datalock", datalockId), new SqlParameter("@address", "127.0.0.1," + port + ",3000"),
                new SqlParameter("@date", DateTime.Now));
            return guid;
        }

        private void Execute(string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(Server.ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    public class PanelTalkTests : IClassFixture<PanelDatabase>
    {
        private const string Datalock = "1234";
        private readonly PanelDatabase m_db;

        public PanelTalkTests(PanelDatabase db)
        {
            m_db = db;
        }

        public static IEnumerable<object[]> Families()
        {
            return PanelDatabase.Types.Select(t => new object[] { t });
        }

        /// <summary>
        /// The RPS passcode stored in the panel's parameter items: a string (or its bytes) where the panel item has
        /// an RpsPasscode, otherwise 6 digits (3 BCD bytes, as the GV families' XOR service reads them).
        /// </summary>
        private static string SetPasscode(STBasePanel panel)
        {
            dynamic item = ((dynamic)panel).Items.Panel;
            Type type = ((object)item).GetType();
            PropertyInfo rpsPasscode = type.GetProperty("RpsPasscode");
            if (rpsPasscode == null)
            {
                // GV3 Step1 keeps the same digits under the name RPSPasscode.
                (type.GetProperty("ReservedOldRPSPasscode") ?? type.GetProperty("RPSPasscode")).SetValue(item, new[] { 1, 2, 3, 4, 5, 6, 0, 0, 0, 0 });
            }
            else
            {
                rpsPasscode.SetValue(item, rpsPasscode.PropertyType == typeof(string) ? (object)"RPS2024" : Encoding.ASCII.GetBytes("RPS2024"));
            }
            return panel.GetAttributes().Passcode;
        }

        /// <summary>
        /// A panel object of the type holding a blank parameter image, as loaded from the database.
        /// </summary>
        private static STBasePanel NewPanel(RPSEnums.DBPanelTypes type)
        {
            STBasePanel panel = STPanelFactory.CreatePanel(type);
            panel.Items.RawPIF = new byte[panel.Items.RawPIFSize];
            panel.Items.FromPIF(true);
            return panel;
        }

        private sealed class Session : IDisposable
        {
            public StandInProcess StandIn;
            public STBasePanel Panel;
            public bool Connected;

            public void Dispose()
            {
                StandIn.Dispose();
            }
        }

        /// <summary>
        /// Starts the stand-in as a panel of the type and connects to it as the scheduler does: the panel from
        /// STPanelFactory, its address from the panel row, the passcode from its parameter items.
        /// </summary>
        private async Task<Session> ConnectAsync(RPSEnums.DBPanelTypes type, bool wrongPasscode = false, string panelDatalock = Datalock)
        {
            STBasePanel panel = NewPanel(type);
            string passcode = SetPasscode(panel);
            string standInPasscode = wrongPasscode ? "654321" : passcode;
            var session = new Session
            {
                Panel = panel,
                StandIn = new StandInProcess("PanelStandIn.exe", port => "--port " + port + " --type " + type
                    + " --passcode " + standInPasscode + " --datalock " + panelDatalock)
            };
            PanelDTO row = await RPSPanel.GetPanelByGUIDAsync(m_db.AddPanel(type, session.StandIn.Port, Datalock));
            panel.PanelInfo = row;
            panel.PanelGUID = row.GUID;

            BasePanelConnector connector = panel.CreateConnector(STBasePanel.ConnectorType.UDP);
            RPSPanel.NetworkInfo address = RPSPanel.GetNetworkInfoFromPanelDTO(row);
            var udp = (UDPConnector)connector;
            udp.PanelIP = address.IPAddress;
            udp.PanelPort = address.Port;
            udp.Passcode = passcode;
            panel.AddConnector(STBasePanel.ConnectorType.UDP, connector);
            panel.ChooseConnector(STBasePanel.ConnectorType.UDP);
            session.Connected = await panel.ConnectAsync();
            return session;
        }

        [Theory]
        [MemberData(nameof(Families))]
        public async Task ConnectsWithPasscodeAndDatalockAndDisconnects(RPSEnums.DBPanelTypes type)
        {
            using (Session session = await ConnectAsync(type))
            {
                Assert.True(session.Connected);
                Assert.True(session.Panel.Connected());
                await session.Panel.DisconnectAsync();
                Assert.False(session.Panel.Connected());
            }
        }

        [Theory]
        [MemberData(nameof(Families))]
        public async Task RefusesWrongPasscodeAndWrongDatalock(RPSEnums.DBPanelTypes type)
        {
            using (Session session = await ConnectAsync(type, wrongPasscode: true))
            {
                Assert.False(session.Connected);
                Assert.False(session.Panel.Connected());
            }
            using (Session session = await ConnectAsync(type, panelDatalock: "4321"))
            {
                Assert.False(session.Connected);
                Assert.Equal(PanelStatusType.DATALOCK_INVALID, session.Panel.PanelStatus);
            }
        }

        [Theory]
        [MemberData(nameof(Families))]
        public async Task ArmsAndDisarmsAnAreaSeenInAreaStatus(RPSEnums.DBPanelTypes type)
        {
            using (Session session = await ConnectAsync(type))
            {
                STBasePanel panel = session.Panel;
                List<PanelAreaStatus> before = await panel.GetPanelAreaStatusAsync();
                Assert.All(before, a => Assert.Equal(ArmingState.Disarmed, a.State));

                Assert.True(await panel.ArmPanelAreasAsync(new byte[] { 1 }, ArmingType.Arm));
                List<PanelAreaStatus> armed = await panel.GetPanelAreaStatusAsync();
                Assert.Equal(ArmingState.Armed, armed.Single(a => a.AreaId == 2).State);
                Assert.Equal(ArmingState.Disarmed, armed.Single(a => a.AreaId == 1).State);

                Assert.True(await panel.DisarmPanelAreasAsync(new byte[] { 1 }));
                Assert.Equal(ArmingState.Disarmed, (await panel.GetPanelAreaStatusAsync()).Single(a => a.AreaId == 2).State);
                await panel.DisconnectAsync();
            }
        }

        [Theory]
        [MemberData(nameof(Families))]
        public async Task BypassesUnbypassesAndUnbypassesAllPoints(RPSEnums.DBPanelTypes type)
        {
            using (Session session = await ConnectAsync(type))
            {
                STBasePanel panel = session.Panel;
                await panel.BypassPanelPointsAsync(new List<int> { 1, 2, 3, 9, 10, 11, 12 });
                Func<Task<int[]>> bypassed = async () => (await panel.GetPanelPointStatusAsync(0)).Concat(await panel.GetPanelPointStatusAsync(8))
                    .Where(p => p.Bypassed).Select(p => p.PointIndex).ToArray();
                Assert.Equal(new[] { 1, 2, 3, 9, 10, 11, 12 }, await bypassed());

                await panel.UnbypassPanelPointsAsync(new List<int> { 2, 10 });
                Assert.Equal(new[] { 1, 3, 9, 11, 12 }, await bypassed());

                // The points of an area: point n lies in area ((n - 1) % areas) + 1, so point 1 and 9 with 8 areas.
                int areaOfPoint1 = (await panel.GetPanelPointStatusAsync(0)).First().AreaNumber;
                Assert.True(await panel.UnbypassPanelAllPointsAsync(new[] { (byte)(areaOfPoint1 - 1) }));
                Assert.DoesNotContain(1, await bypassed());
                Assert.Contains(3, await bypassed());
                await panel.DisconnectAsync();
            }
        }

        private static RPSUser User(string name, string passcode)
        {
            return new RPSUser { UserNameFirstLanguage = name, Passcode = passcode, AreaLevels = new int[0], SiteCode = 255 };
        }

        [Theory]
        [MemberData(nameof(Families))]
        public async Task WritesAddedAndChangedUsersAndReadsThemBack(RPSEnums.DBPanelTypes type)
        {
            using (Session session = await ConnectAsync(type))
            {
                STBasePanel panel = session.Panel;
                Assert.True(panel.SetUser(1, User("ANN", "2468")));
                await panel.WritePIFDifferencesToPanelAsync(panel.Items);

                // One user changed, one added.
                Assert.True(panel.SetUser(1, User("ANNA", "1357")));
                Assert.True(panel.SetUser(2, User("BOB", "8642")));
                await panel.WritePIFDifferencesToPanelAsync(panel.Items);

                // A panel object with nothing in it reads back what differs by CRC.
                STBasePanel reader = NewPanel(type);
                reader.AddConnector(STBasePanel.ConnectorType.UDP, (IPanelConnector)panel.GetCurrentConnector());
                reader.ChooseConnector(STBasePanel.ConnectorType.UDP);
                await reader.GetPIFDifferencesFromPanelAsync(reader.Items);
                Assert.Equal("ANNA", reader.GetUser(1).UserNameFirstLanguage);
                Assert.Equal("1357", reader.GetUser(1).Passcode);
                Assert.Equal("BOB", reader.GetUser(2).UserNameFirstLanguage);
                Assert.Equal("8642", reader.GetUser(2).Passcode);

                // The image read back has the CRCs of the one written.
                reader.Items.ToPIF();
                panel.Items.ToPIF();
                Assert.Equal(panel.Items.GetPIFCRCs(), reader.Items.GetPIFCRCs());
                await panel.DisconnectAsync();
            }
        }

        /// <summary>
        /// A link whose sends fail, as a link does when the network drops under it.
        /// </summary>
        private sealed class FailingConnector : IPanelConnector
        {
            public event PanelStatusEvent StatusChanged;
            public bool Connected { get; set; } = true;
            public string Passcode { get; set; }
            public bool PanelTypesMatch { get; set; }
            public string PanelTypesName { get; set; }
            public Task<bool> ConnectAsync() { return Task.FromResult(true); }
            public bool Disconnect() { Connected = false; return true; }
            public Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName) { throw new Exception("send failed"); }
            public Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName, bool waitReply) { throw new Exception("send failed"); }
            public Task<bool> PerformHandShakeAsync(string panelTypeStr) { return Task.FromResult(true); }
            public void SetValidHandler(ValidConnection func) { }
        }

        [Fact]
        public async Task DisconnectDropsTheLinkWhenTheEndCommandFails()
        {
            STBasePanel panel = NewPanel(RPSEnums.DBPanelTypes.US1B_5512);
            var connector = new FailingConnector();
            panel.AddConnector(STBasePanel.ConnectorType.UDP, connector);
            panel.ChooseConnector(STBasePanel.ConnectorType.UDP);
            await panel.DisconnectAsync();
            Assert.False(connector.Connected);
        }
    }
}
