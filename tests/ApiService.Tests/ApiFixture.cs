using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BasePanel.Enums;
using BasePanel.Utils;
using Ixdalin.RPS.APIHttpServer;
using Ixdalin.RPS.Scheduler;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelFactory;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Tests.Shared;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ApiService.Tests
{
    /// <summary>
    /// The service as IxdalinRPSServices starts it (scheduler, then web host) on a free loopback port over a database on the SQL
    /// Server stand-in: operators "installer" (level 5) and "guest" (level 1, below the level tSecurity asks for the
    /// operator list), and one panel (the stand-in panel) with its parameter image, cellular and cloud rows.
    /// </summary>
    public sealed class ApiFixture : IDisposable
    {
        public readonly string DataFolder = Path.Combine(Path.GetTempPath(), "api-tests-" + Guid.NewGuid().ToString("N"));
        public readonly SqlServerStandIn Sql;
        public readonly HttpClient Http = new HttpClient();
        public readonly string Panel = Guid.NewGuid().ToString();
        public const RPSEnums.DBPanelTypes PanelType = RPSEnums.DBPanelTypes.GV4_STEP3_9412;
        public readonly StandInProcess PanelStandIn =
            new StandInProcess("PanelStandIn.exe", port => "--port " + port + " --type " + PanelType + " --passcode 123456 --datalock 1234");

        public ApiFixture()
        {
            // %APPDATA% of the service (Mono reads it from XDG_CONFIG_HOME).
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", DataFolder);
            Sql = new SqlServerStandIn("RPSDatabaseEF/Schema/RPS_DB.sql");
            int port = FreePort();
            ServiceConfig.ReadArgsSettings(new[] { "-p", port.ToString(), "-https", "0", "-s", "1", "-dbs", Sql.ServerName, "-db", Sql.Database,
                "-wa", "0", "-wu", Sql.User, "-wp", new CCrypt().EncryptString(Sql.Password), "-ac", "0" });
            Http.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            Assert.True(DBHelper.CheckDBConnection(NLog.LogManager.CreateNullLogger()));

            RPSOperator.AddOperator(new OperatorDTO { GUID = Guid.NewGuid().ToString(), UserName = "installer", AuthorityLevel = 5, Password = new CCrypt().EncryptString("1234") });
            RPSOperator.AddOperator(new OperatorDTO { GUID = Guid.NewGuid().ToString(), UserName = "guest", AuthorityLevel = 1, Password = new CCrypt().EncryptString("guest") });
            Execute("UPDATE tSecurity SET MinLevel = @level WHERE ID = @id", ("@level", 3), ("@id", (int)OperationType.all));
            Execute("INSERT INTO PanelTypes (PanelTypeID, Name, IsCellularSupported, IsCloudSupported) VALUES (@id, @name, 1, 1)",
                ("@id", (int)PanelType), ("@name", RPSEnums.GetDescription(PanelType)));
            Execute("INSERT INTO tblDataLock (ID, Type, Value, Name) VALUES (1, 1, @value, 'site')", ("@value", new CCrypt().EncryptString("1234")));
            RPSPanel.Add(new PanelDTO
            {
                GUID = Panel, Name = "Front office", PanelType = (int)PanelType, AccountID = "1234", Category = "U",
                CreateDate = DateTime.Now, TempPassCode = "127.0.0.1," + PanelStandIn.Port + ",15", DatalockID = 1,
            }, false);
            RPSPanel.Add(new PanelDTO
            {
                GUID = Guid.NewGuid().ToString(), Name = "Warehouse", PanelType = (int)PanelType, AccountID = "5678", Category = "U",
                CreateDate = DateTime.Now, TempPassCode = "127.0.0.1,7701,15",
            }, false);
            // The panel's parameter image as the database keeps it: blank, with RPS passcode 123456 and data lock 1234.
            var image = (GV4Step3Panel.PanelGV4Step3)STPanelFactory.CreatePanel(PanelType);
            image.Items.RawPIF = new byte[image.Items.RawPIFSize];
            image.Items.FromPIF(true);
            image.Items.Panel.ReservedOldRPSPasscode = new[] { 1, 2, 3, 4, 5, 6, 0, 0, 0, 0 };
            image.Items.Datalock.DataLockCode = "1234";
            RPSDat.Add(new DATDTO { GUID = Panel, data = image.Items.ToPIF() });
            Execute("INSERT INTO PanelCellularData (PanelGUID, MEID, PhoneNumber, IPAddress, Port, UseVPN) VALUES (@guid, @meid, @phone, @ip, @port, 0)",
                ("@guid", Panel), ("@meid", "A0000012345678"), ("@phone", "5551234"), ("@ip", "10.0.0.5"), ("@port", 7700));
            Execute("INSERT INTO AccountPanelMapping (AccountGUID, PanelID) VALUES (@guid, @cloud)", ("@guid", Panel), ("@cloud", "ACDEF34"));

            var scheduler = SchedulerService.GetInstance();
            scheduler.SetTaskLimit((int)ServiceConfig.MaxProcess);
            scheduler.Start(new string[0]);
            IxdalinWebService.GetInstance().Start(new string[0]);
        }

        public void Execute(string sql, params (string name, object value)[] parameters)
        {
            using (var connection = new SqlConnection(Sql.ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                foreach (var p in parameters) command.Parameters.AddWithValue(p.name, p.value);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Sends a request as the operator (HTTP Basic), or with a bearer token, or without credentials.</summary>
        public async Task<(HttpStatusCode status, JObject body, HttpResponseMessage response)> SendAsync(HttpMethod method, string path,
            object body = null, string user = "installer", string password = "1234", string bearer = null)
        {
            var request = new HttpRequestMessage(method, path);
            if (bearer != null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearer);
            else if (user != null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)));
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            var response = await Http.SendAsync(request);
            string text = await response.Content.ReadAsStringAsync();
            return (response.StatusCode, text.StartsWith("{") ? JObject.Parse(text) : null, response);
        }

        public async Task<JToken> GetOkAsync(string path)
        {
            var (status, body, _) = await SendAsync(HttpMethod.Get, path);
            Assert.True(status == HttpStatusCode.OK, path + ": " + status + " " + body);
            return body["returnObject"];
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            IxdalinWebService.GetInstance().Stop();
            SchedulerService.GetInstance().Stop();
            Http.Dispose();
            PanelStandIn.Dispose();
            Sql.Dispose();
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }
}
