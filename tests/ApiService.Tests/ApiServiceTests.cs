using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using BasePanel.Utils;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Tests.Shared;
using Xunit;

namespace ApiService.Tests
{
    /// <summary>One test per controller group, over HTTP through the host.</summary>
    public class ApiServiceTests : IClassFixture<ApiFixture>
    {
        readonly ApiFixture _f;

        public ApiServiceTests(ApiFixture fixture) => _f = fixture;

        string P(string version, string rest = "") => "rpsapi/" + version + "/panels/" + _f.Panel + rest;

        [Fact]
        public async Task VersionsAnswerWithoutLogin()
        {
            var (status, body, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/apiVersion", user: null);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal("v2.0.0.0", (string)body["returnObject"]["currentVersion"]);
            Assert.Equal(new[] { "v1", "v2" }, body["returnObject"]["supportedVersion"].Values<string>());

            (status, body, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/services", user: null);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal("6.14.100", (string)body["returnObject"]["rpsVersion"]);
            Assert.Equal("v2.0.0.0", (string)body["returnObject"]["apiVersion"]["currentVersion"]);
        }

        [Fact]
        public async Task OperatorsWithoutValidCredentialsOrLevelAreRefused()
        {
            var (status, body, response) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v1/panels", user: null);
            Assert.Equal(HttpStatusCode.Unauthorized, status);
            Assert.Equal("tokenExpired", (string)body["returnCode"]);
            Assert.Equal("Basic", response.Headers.WwwAuthenticate.Single().Scheme);

            (status, _, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v1/panels", password: "wrong");
            Assert.Equal(HttpStatusCode.Unauthorized, status);

            // tSecurity asks level 3 for the operator list: the guest (level 1) is refused, the installer (5) is not.
            (status, body, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v1/operators", user: "guest", password: "guest");
            Assert.Equal(HttpStatusCode.Forbidden, status);
            Assert.Equal("forbiddenError", (string)body["returnCode"]);
            (status, _, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v1/panels", user: "guest", password: "guest");
            Assert.Equal(HttpStatusCode.OK, status);
            var operators = await _f.GetOkAsync("rpsapi/v1/operators");
            Assert.Contains(operators, o => (string)o["userName"] == "guest");
            Assert.Equal(5, (int)(await _f.GetOkAsync("rpsapi/v2/operators/installer"))["authorityLevel"]);
        }

        [Fact]
        public async Task BearerTokensAreIssuedForOperatorsUnderOAuthSetting()
        {
            ServiceConfig.setAuthentication(2);
            try
            {
                var token = new FormUrlEncodedContent(new Dictionary<string, string> { { "grant_type", "password" }, { "username", "installer" }, { "password", "wrong" } });
                var refused = await _f.Http.PostAsync("token", token);
                Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
                Assert.Equal("invalid_grant", (string)JObject.Parse(await refused.Content.ReadAsStringAsync())["error"]);

                token = new FormUrlEncodedContent(new Dictionary<string, string> { { "grant_type", "password" }, { "username", "installer" }, { "password", "1234" } });
                var issued = JObject.Parse(await (await _f.Http.PostAsync("token", token)).Content.ReadAsStringAsync());
                Assert.Equal("bearer", (string)issued["token_type"]);

                var (status, body, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v1/operators", bearer: (string)issued["access_token"]);
                Assert.Equal(HttpStatusCode.OK, status);
                (status, _, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v1/operators", bearer: "not-a-token");
                Assert.Equal(HttpStatusCode.Unauthorized, status);
                // Basic credentials count only under setting 1.
                (status, _, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v1/operators");
                Assert.Equal(HttpStatusCode.Unauthorized, status);
            }
            finally
            {
                ServiceConfig.setAuthentication(1);
            }
        }

        [Fact]
        public async Task PanelsAnswerFromTheDatabase()
        {
            var all = await _f.GetOkAsync("rpsapi/v1/panels");
            Assert.Equal(2, all.Count());
            var filtered = await _f.GetOkAsync("rpsapi/v2/panels?panelName=Front");
            Assert.Equal(_f.Panel, (string)filtered.Single()["guid"]);

            var panel = await _f.GetOkAsync(P("v2"));
            Assert.Equal("Front office", (string)panel["name"]);
            Assert.Equal("D9412GV4", (string)panel["panelType"]);
            var capabilities = await _f.GetOkAsync(P("v1", "/capabilities"));
            Assert.True((int)capabilities["maxArea"] > 0);
            Assert.NotNull((string)(await _f.GetOkAsync(P("v2", "/cardType")))["cardType"]);

            var (status, body, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v2/panels/" + Guid.NewGuid());
            Assert.Equal(HttpStatusCode.BadRequest, status);
            Assert.Equal("panelNotExisted", (string)body["returnCode"]);
        }

        [Fact]
        public async Task PanelConnectionSettingsAreReadAndChanged()
        {
            var ip = await _f.GetOkAsync(P("v2", "/ip"));
            Assert.Equal("127.0.0.1", (string)ip["address"]);
            var (status, body, _) = await _f.SendAsync(HttpMethod.Put, P("v2", "/ip"), new { address = "127.0.0.1", port = 7702 });
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal(7702, (int)(await _f.GetOkAsync(P("v2", "/ip")))["port"]);
            (status, _, _) = await _f.SendAsync(HttpMethod.Put, P("v2", "/ip"), new { address = "127.0.0.1", port = _f.PanelStandIn.Port });
            Assert.Equal(HttpStatusCode.OK, status);

            var cellular = await _f.GetOkAsync(P("v2", "/cellular"));
            Assert.Equal("A0000012345678", (string)cellular["meid"]);
            (status, _, _) = await _f.SendAsync(HttpMethod.Put, P("v2", "/cellular"),
                new { description = "roof", meid = "A0000012345678", CellNumber = "5559876", UseVPN = false, ip = new { address = "10.0.0.6", port = 0 } });
            Assert.Equal(HttpStatusCode.OK, status);
            cellular = await _f.GetOkAsync(P("v2", "/cellular"));
            Assert.Equal("5559876", (string)cellular["CellNumber"]);
            Assert.Equal(7700, (int)cellular["ip"]["port"]);

            Assert.Equal("ACDEF34", (string)(await _f.GetOkAsync(P("v2", "/cloud")))["cloudId"]);
            (status, _, _) = await _f.SendAsync(HttpMethod.Put, P("v2", "/cloud"), new { cloudId = "QRSTU79" });
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal("QRSTU79", (string)(await _f.GetOkAsync(P("v2", "/cloud")))["cloudId"]);
            (status, body, _) = await _f.SendAsync(HttpMethod.Put, P("v2", "/cloud"), new { cloudId = "ABC0123" });
            Assert.Equal(HttpStatusCode.BadRequest, status);
            Assert.Equal("QRSTU79", (string)(await _f.GetOkAsync(P("v2", "/cloud")))["cloudId"]);
        }

        [Fact]
        public async Task IpSettingsAreWrittenForPanelWithoutStoredSettings()
        {
            // Category "T" keeps the panel out of the panel list the other cases count.
            string guid = Guid.NewGuid().ToString();
            RPSDatabase.BLL.RPSPanel.Add(new RPSDatabase.BLL.DTO.PanelDTO { GUID = guid, Name = "Annex", PanelType = (int)ApiFixture.PanelType,
                AccountID = "9ABC", Category = "T", CreateDate = DateTime.Now }, false);
            var (status, body, _) = await _f.SendAsync(HttpMethod.Put, "rpsapi/v2/panels/" + guid + "/ip", new { address = "10.0.0.9", port = 7705 });
            Assert.Equal(HttpStatusCode.OK, status);
            var ip = await _f.GetOkAsync("rpsapi/v2/panels/" + guid + "/ip");
            Assert.Equal("10.0.0.9", (string)ip["address"]);
            Assert.Equal(7705, (int)ip["port"]);
        }

        [Fact]
        public async Task ConnectionTypesPrioritiesAndVpnSettings()
        {
            var (status, _, _) = await _f.SendAsync(HttpMethod.Put, "rpsapi/v2/connectionTypes/",
                new[] { new { guid = _f.Panel, type = "Internet" } });
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains(await _f.GetOkAsync("rpsapi/v2/connectionTypes/"), c => (string)c["guid"] == _f.Panel);

            (status, _, _) = await _f.SendAsync(HttpMethod.Put, "rpsapi/v1/connectionTypes/priorities",
                new { firstConnection = "Cellular", secondConnection = "Internet", thirdConnection = "Cloud" });
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal("Cellular", (string)(await _f.GetOkAsync("rpsapi/v1/connectionTypes/priorities"))["firstConnection"]);

            // The VPN list is read from RPSSettings.xml in the RPS install folder the registry names: the file CommonPanel
            // ships, with one connection added under its VPNSettings.
            string folder = Path.Combine(_f.DataFolder, "rps");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "RPSSettings.xml"), File.ReadAllText(SqlServerStandIn.RepoPath("CommonPanel/RPSSettings.xml"))
                .Replace("<VPNSettings />", "<VPNSettings><VPNConnection><VPNID>7</VPNID><ConnectionName>Office</ConnectionName>" +
                "<VPNName>office-vpn</VPNName><UserName>tech</UserName><Password>x</Password></VPNConnection></VPNSettings>"));
            var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Ixdalin\RPS\Setup");
            object before = key.GetValue("RPSPath");
            key.SetValue("RPSPath", folder);
            try
            {
                Assert.Equal("office-vpn", (string)(await _f.GetOkAsync("rpsapi/v2/connectionTypes/vpn")).Single()["vpnName"]);
                var vpn = await _f.GetOkAsync("rpsapi/v2/connectionTypes/vpn/7");
                Assert.Equal("*******", (string)vpn["password"]);
                var (missing, body, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v2/connectionTypes/vpn/none");
                Assert.Equal(HttpStatusCode.BadRequest, missing);
            }
            finally
            {
                if (before == null) key.DeleteValue("RPSPath"); else key.SetValue("RPSPath", before);
            }
        }

        [Fact]
        public async Task ConnectionTypeChangesAskTheAccountManagementLevel()
        {
            // The guest (level 1) may read connection types but is below the level asked here for changing panels.
            _f.Execute("UPDATE tSecurity SET MinLevel = 3 WHERE ID = @id", ("@id", (int)RPSDatabase.BLL.OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING));
            try
            {
                var (status, _, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v2/connectionTypes/", user: "guest", password: "guest");
                Assert.Equal(HttpStatusCode.OK, status);
                (status, _, _) = await _f.SendAsync(HttpMethod.Put, "rpsapi/v2/connectionTypes/",
                    new[] { new { guid = _f.Panel, type = "Internet" } }, user: "guest", password: "guest");
                Assert.Equal(HttpStatusCode.Forbidden, status);
                (status, _, _) = await _f.SendAsync(HttpMethod.Put, "rpsapi/v1/connectionTypes/priorities",
                    new { firstConnection = "Cellular", secondConnection = "Internet", thirdConnection = "Cloud" }, user: "guest", password: "guest");
                Assert.Equal(HttpStatusCode.Forbidden, status);
            }
            finally
            {
                _f.Execute("UPDATE tSecurity SET MinLevel = 0 WHERE ID = @id", ("@id", (int)RPSDatabase.BLL.OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING));
            }
        }

        [Fact]
        public async Task AreasAnswerInTheShapeOfTheVersion()
        {
            var v1 = await _f.GetOkAsync(P("v1", "/areas"));
            var v2 = await _f.GetOkAsync(P("v2", "/areas"));
            Assert.Equal(v1.Count(), v2.Count());
            Assert.NotNull(v1[0]["exitDelay"]);
            Assert.NotNull(v2[0]["areaOn"]);
            Assert.Null(v1[0]["areaOn"]);
            Assert.Equal(2, (int)(await _f.GetOkAsync(P("v2.0", "/areas/2")))["areaNum"]);
        }

        [Fact]
        public async Task PointsAllByAreaAndOne()
        {
            var all = await _f.GetOkAsync(P("v1", "/points"));
            var area1 = await _f.GetOkAsync(P("v2", "/areas/1/points"));
            Assert.True(area1.Count() > 0 && area1.Count() <= all.Count());
            Assert.All(area1, p => Assert.Equal(1, (int)p["areaNumber"]));
            Assert.Equal(3, (int)(await _f.GetOkAsync(P("v2", "/points/3")))["pointNumber"]);
            var (status, body, _) = await _f.SendAsync(HttpMethod.Get, P("v2", "/points/100000"));
            Assert.Equal(HttpStatusCode.BadRequest, status);
        }

        [Fact]
        public async Task UsersAnswerInTheShapeOfTheVersion()
        {
            var v1 = await _f.GetOkAsync(P("v1", "/users"));
            var v2 = await _f.GetOkAsync(P("v2", "/users"));
            Assert.NotNull(v1);
            Assert.NotNull(v2);
            var count = await _f.GetOkAsync(P("v2", "/users?onlyCount=true"));
            Assert.NotNull(count);
        }

        [Fact]
        public async Task PanelParametersAnswerFromTheStoredImage()
        {
            Assert.True((await _f.GetOkAsync(P("v2", "/pointProfiles"))).Count() > 0);
            Assert.NotNull(await _f.GetOkAsync(P("v2", "/userGroups")));
            Assert.Contains(await _f.GetOkAsync(P("v2", "/authorityLevels")), l => (int)l["levelNum"] == 1);
            Assert.NotNull((await _f.GetOkAsync(P("v2", "/languages")))["firstLanguage"]);
            Assert.NotEmpty((await _f.GetOkAsync(P("v2", "/languages/options")))["SupportedLanguages"]);
            Assert.NotNull((await _f.GetOkAsync(P("v2", "/automation")))["automationDevice"]);
        }

        [Fact]
        public async Task ActivitiesListWhatThePanelRequestsWrote()
        {
            await _f.GetOkAsync(P("v2"));
            var activities = await _f.GetOkAsync("rpsapi/v1/activities?panelGUID=" + _f.Panel);
            Assert.Contains(activities, a => (string)a["panelName"] == "Front office");
        }

        [Fact]
        public async Task ScheduledTasksAndSubscriptions()
        {
            Assert.NotNull(await _f.GetOkAsync("rpsapi/v2/scheduledTasks"));
            var (status, body, _) = await _f.SendAsync(HttpMethod.Get, "rpsapi/v2/scheduledTasks/" + Guid.NewGuid());
            Assert.Equal(HttpStatusCode.BadRequest, status);

            string url = "http://127.0.0.1:9/rps-events/";
            (status, body, _) = await _f.SendAsync(HttpMethod.Put, "rpsapi/v2/subscriptions/", new { url, headers = new object[0], eventType = "ALL" });
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains(await _f.GetOkAsync("rpsapi/v1/subscriptions"), s => (string)s["url"] == url);
            (status, _, _) = await _f.SendAsync(HttpMethod.Delete, "rpsapi/v2/subscriptions/?callbackUri=" + Uri.EscapeDataString(url));
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.DoesNotContain(await _f.GetOkAsync("rpsapi/v1/subscriptions"), s => (string)s["url"] == url);
        }

        [Fact]
        public async Task ScheduledTasksOfPanelWithoutTasksAreEmpty()
        {
            Assert.Empty(await _f.GetOkAsync("rpsapi/v2/scheduledTasks?panelGuid=" + Guid.NewGuid()));
        }

        [Fact]
        public async Task SwaggerDocumentListsTheRoutes()
        {
            var response = await _f.Http.GetAsync("swagger/docs/v1");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var paths = (JObject)JObject.Parse(await response.Content.ReadAsStringAsync())["paths"];
            Assert.Contains(paths.Properties(), p => p.Name.StartsWith("/rpsapi/") && p.Name.EndsWith("/panels/{guid}/areas/cmd-arm"));
            Assert.Contains(paths.Properties(), p => p.Name == "/rpsapi/apiVersion");
        }
    
        [Fact]
        public async Task ServiceProgramRunsInConsoleModeUntilQ()
        {
            int port = ApiFixture.FreePort();
            string exe = SqlServerStandIn.RepoPath("IxdalinRPSServices/bin/Debug/IxdalinRPSServices.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" -p " + port + " -https 0 -s 1 -dbs " + _f.Sql.ServerName + " -db " + _f.Sql.Database +
                " -wa 0 -wu " + _f.Sql.User + " -wp " + new CCrypt().EncryptString(_f.Sql.Password) + " CONSOLE_MODE")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
            };
            using (var process = Process.Start(start))
            using (var http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + port + "/") })
            {
                try
                {
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();
                    HttpResponseMessage answer = null;
                    for (int i = 0; i < 120 && answer == null && !process.HasExited; i++)
                    {
                        try { answer = await http.GetAsync("rpsapi/apiVersion"); } catch (HttpRequestException) { await Task.Delay(500); }
                    }
                    Assert.Equal(HttpStatusCode.OK, answer?.StatusCode);
                    http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("installer:1234")));
                    Assert.Equal(HttpStatusCode.OK, (await http.GetAsync("rpsapi/v1/operators")).StatusCode);

                    process.StandardInput.Write("x\nq");
                    process.StandardInput.Flush();
                    Assert.True(process.WaitForExit(30000));
                }
                finally
                {
                    if (!process.HasExited) process.Kill();
                }
            }
        }
    
        /// <summary>Waits until the scheduled task has run and returns its status.</summary>
        async Task<JToken> CompletedAsync(JToken queued)
        {
            Assert.NotNull(queued);
            string id = (string)queued["taskID"];
            JToken status = null;
            for (int i = 0; i < 240; i++)
            {
                status = await _f.GetOkAsync("rpsapi/v2/scheduledTasks/" + id);
                var action = (ActionType)Enum.Parse(typeof(ActionType), (string)status["action"]);
                if (action == ActionType.UpdateCompleted || action == ActionType.Error) break;
                await Task.Delay(250);
            }
            Assert.True((ActionType)Enum.Parse(typeof(ActionType), (string)status["action"]) == ActionType.UpdateCompleted, status.ToString());
            return status;
        }

        async Task<JToken> QueueAsync(HttpMethod method, string path, object body)
        {
            var (status, answer, _) = await _f.SendAsync(method, P("v2", path), body);
            Assert.True(status == HttpStatusCode.OK, path + ": " + answer);
            return await CompletedAsync(answer["returnObject"]);
        }

        [Fact]
        public async Task CommandsQueueTasksThatReachThePanel()
        {
            await _f.GetOkAsync(P("v2", "/areas"));
            var armed = await QueueAsync(HttpMethod.Put, "/areas/cmd-arm", new { areas = new[] { new { areaId = 1, armingType = "InstantArm" } }, priority = "Normal" });
            var status = await QueueAsync(HttpMethod.Put, "/areas/cmd-getStatus", new { });
            Assert.Equal(armed["status"]["statusMessage"].ToString(), status["status"]["statusMessage"].ToString());
            var disarmed = await QueueAsync(HttpMethod.Put, "/areas/cmd-disarm", new { areas = new { areaIds = new[] { 1 } }, priority = "Normal" });
            Assert.NotEqual(armed["status"]["statusMessage"].ToString(), disarmed["status"]["statusMessage"].ToString());

            await QueueAsync(HttpMethod.Put, "/points/cmd-bypass", new { points = new { pointIds = new[] { 1, 2 } }, priority = "Normal" });
            await QueueAsync(HttpMethod.Put, "/points/cmd-unbypass", new { points = new { pointIds = new[] { 1 } }, priority = "Normal" });
            await QueueAsync(HttpMethod.Put, "/points/cmd-unbypassAll", new { areas = new { areaIds = new[] { 1 } }, priority = "Normal" });

            await QueueAsync(HttpMethod.Put, "/users", new { panelUserList = new[] { new { index = 1, user = new { passcode = "2468", userName = "ANN", language = 1, areaLevels = new int[0], siteCode = 255 } } }, priority = "Normal" });
            await QueueAsync(HttpMethod.Delete, "/users", new { panelUserList = new[] { new { index = 1 } }, priority = "Normal" });
            await QueueAsync(HttpMethod.Put, "/automation", new { automation = new { passcode = "864213579", automationDevice = "SDI2Automation" } });
        }
    }
}
