using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using BasePanel;
using BasePanel.Connectors;
using BasePanel.Enums;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using PanelFactory;
using Ixdalin.RPS.Scheduler;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Newtonsoft.Json;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Tests.Shared;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>
    /// The started scheduler over a database on the SQL Server stand-in holding one operator; the
    /// service's data folder is a temporary one.
    /// </summary>
    public sealed class SchedulerFixture : IDisposable
    {
        public readonly string DataFolder = Path.Combine(Path.GetTempPath(), "scheduler-tests-" + Guid.NewGuid().ToString("N"));
        public readonly SqlServerStandIn Server;
        public readonly OperatorDTO Operator = new OperatorDTO { GUID = Guid.NewGuid().ToString(), UserName = "installer", AuthorityLevel = 1 };
        public readonly SchedulerService Scheduler;
        public const RPSEnums.DBPanelTypes PanelType = RPSEnums.DBPanelTypes.GV4_STEP3_9412;
        int _datalocks = 10;

        readonly string _configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public SchedulerFixture()
        {
            // %APPDATA% of the service (Mono reads it from XDG_CONFIG_HOME).
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", DataFolder);
            Server = new SqlServerStandIn("RPSDatabaseEF/Schema/RPS_DB.sql");
            ServiceConfig.ReadArgsSettings(new[] { "-dbs", Server.ServerName, "-db", Server.Database, "-wa", "0", "-wu", Server.User,
                "-wp", new CCrypt().EncryptString(Server.Password), "-ac", "0" });
            ServiceConfig.RetryMax = 0;
            // The scheduler's settings copy connects the database as on the first request.
            StateData.GetInstance();
            Assert.True(DBHelper.IsConnected);
            Operator.Password = new CCrypt().EncryptString("1234");
            RPSOperator.AddOperator(Operator);
            // The panel type as the installer's panel definitions provide it.
            Execute("INSERT INTO PanelTypes (PanelTypeID, Name, IsCellularSupported, IsCloudSupported) VALUES (@id, @name, 0, 0)",
                new SqlParameter("@id", (int)PanelType), new SqlParameter("@name", RPSEnums.GetDescription(PanelType)));
            Scheduler = SchedulerService.GetInstance();
            Scheduler.SetTaskLimit(0);
            Scheduler.Start(new string[0]);
        }

        /// <summary>
        /// A panel row reached on this machine at the given port, with data lock 1234 and a blank parameter
        /// image holding RPS passcode 123456, and its instance loaded as the controllers load it before
        /// queuing a task.
        /// </summary>
        public async Task<PanelDTO> AddPanelAsync(int port)
        {
            short datalockId = (short)Interlocked.Increment(ref _datalocks);
            Execute("INSERT INTO tblDataLock (ID, Type, Value, Name) VALUES (@id, 1, @value, 'site')",
                new SqlParameter("@id", (int)datalockId), new SqlParameter("@value", new CCrypt().EncryptString("1234")));
            var panel = new PanelDTO
            {
                GUID = Guid.NewGuid().ToString(), Name = "Panel " + port, PanelType = (int)PanelType, AccountID = "1234", Category = "U",
                CreateDate = DateTime.Now, TempPassCode = "127.0.0.1," + port + ",15", DatalockID = datalockId,
            };
            RPSPanel.Add(panel, false);
            var image = (GV4Step3Panel.PanelGV4Step3)STPanelFactory.CreatePanel(PanelType);
            image.Items.RawPIF = new byte[image.Items.RawPIFSize];
            image.Items.FromPIF(true);
            image.Items.Panel.ReservedOldRPSPasscode = new[] { 1, 2, 3, 4, 5, 6, 0, 0, 0, 0 };
            image.Items.Datalock.DataLockCode = "1234";
            RPSDat.Add(new DATDTO { GUID = panel.GUID, data = image.Items.ToPIF() });
            panel = await StateData.GetInstance().GetPanelExAsync(Operator.UserName, panel.GUID);
            await new PIFHelper().GetSTPanelAsync(Operator.UserName, panel);
            return panel;
        }

        public void Execute(string sql, params SqlParameter[] parameters)
        {
            using (var conn = new SqlConnection(Server.ConnectionString))
            {
                conn.Open();
                var cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Queues a task as the controllers do.</summary>
        public Task<TaskStatusInfo> AddTaskAsync(PanelDTO panel, object attribute, TaskType type = TaskType.Immediate, OperationMode mode = OperationMode.ForegroundTask) =>
            TaskHelper.AddTaskAsync(TaskHelper.CreateTask<RPSTaskModel>(Operator.UserName, Operator.GUID, panel, attribute, PriorityType.Normal, mode, type));

        /// <summary>A panel object of the test's type holding the image.</summary>
        public GV4Step3Panel.PanelGV4Step3 LoadImage(byte[] image)
        {
            var panel = (GV4Step3Panel.PanelGV4Step3)STPanelFactory.CreatePanel(PanelType);
            panel.Items.RawPIF = image;
            panel.Items.FromPIF(true);
            return panel;
        }

        /// <summary>Reads into the panel object what differs on the panel, over a connection of its own.</summary>
        public async Task ReadFromPanelAsync(STBasePanel reader, PanelDTO panel, int port)
        {
            reader.PanelInfo = await RPSPanel.GetPanelByGUIDAsync(panel.GUID);
            reader.PanelGUID = panel.GUID;
            var udp = (UDPConnector)reader.CreateConnector(STBasePanel.ConnectorType.UDP);
            udp.PanelIP = "127.0.0.1";
            udp.PanelPort = port.ToString();
            udp.Passcode = "123456";
            reader.AddConnector(STBasePanel.ConnectorType.UDP, udp);
            reader.ChooseConnector(STBasePanel.ConnectorType.UDP);
            Assert.True(await reader.ConnectAsync());
            await reader.GetPIFDifferencesFromPanelAsync(reader.Items);
            await reader.DisconnectAsync();
        }

        public int CountActivities(ActivityCategory category)
        {
            using (var conn = new SqlConnection(Server.ConnectionString))
            {
                conn.Open();
                var cmd = new SqlCommand("SELECT COUNT(*) FROM Activity WHERE ID = @id", conn);
                cmd.Parameters.AddWithValue("@id", (int)category);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>Waits until the task's status satisfies the condition and returns it.</summary>
        public TaskStatusInfo WaitStatus(string taskID, Func<TaskStatusInfo, bool> condition, int seconds = 60)
        {
            TaskStatusInfo status = null;
            Assert.True(SpinWait.SpinUntil(() => { status = TryGetStatus(taskID); return status != null && condition(status); }, seconds * 1000),
                "last status: " + JsonConvert.SerializeObject(status));
            return status;
        }

        public TaskStatusInfo TryGetStatus(string taskID)
        {
            try { return Scheduler.GetTaskStatus(taskID); }
            catch (RPSApiException e) when (e.Error == ErrorCode.TaskNotFound) { return null; }
        }

        public void Dispose()
        {
            Scheduler.Stop();
            Server.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _configHome);
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }

    public class SchedulerTests : IClassFixture<SchedulerFixture>
    {
        readonly SchedulerFixture _f;

        public SchedulerTests(SchedulerFixture fixture) => _f = fixture;

        static PanelDTO OfflinePanel() => new PanelDTO { GUID = Guid.NewGuid().ToString(), Name = "queued" };

        [Fact]
        public async Task QueueRefusesPastItsLimit()
        {
            var panel = OfflinePanel();
            var queued = new List<string>();
            try
            {
                for (int i = 0; i <= 1000; i++)
                {
                    var info = await _f.AddTaskAsync(panel, new GetPanelAreaStatusModel());
                    Assert.Equal(ActionType.TaskQueued, info.Action);
                    queued.Add(info.TaskID);
                }
                var full = await Assert.ThrowsAsync<RPSApiException>(() => _f.AddTaskAsync(panel, new GetPanelAreaStatusModel()));
                Assert.Equal(ErrorCode.TaskPendingExceedMaxQueue, full.Error);
            }
            finally
            {
                foreach (var id in queued)
                    _f.Scheduler.UpdateTask(id, TaskAction.CANCEL);
            }
        }

        [Fact]
        public async Task CancelAndRetryActOnQueuedTask()
        {
            var info = await _f.AddTaskAsync(OfflinePanel(), new DisarmAreaModel { AreaIds = new List<int> { 1 } }, TaskType.Normal);
            Assert.Equal(ActionType.Queuing, _f.Scheduler.GetTaskStatus(info.TaskID).Action);
            Assert.Contains(_f.Scheduler.GetTasksStatus(), s => s.TaskID == info.TaskID);

            // A queued task is already waiting: retry refuses, completed refuses, cancel removes it.
            var retry = Assert.Throws<RPSApiException>(() => _f.Scheduler.UpdateTask(info.TaskID, TaskAction.RETRY));
            Assert.Equal(ErrorCode.NotSupported, retry.Error);
            var completed = Assert.Throws<RPSApiException>(() => _f.Scheduler.UpdateTask(info.TaskID, TaskAction.COMPLETED));
            Assert.Equal(ErrorCode.InternalCanNotDo, completed.Error);
            _f.Scheduler.UpdateTask(info.TaskID, TaskAction.CANCEL);

            Assert.True(SpinWait.SpinUntil(() => _f.TryGetStatus(info.TaskID) == null, 5000));
            var gone = Assert.Throws<RPSApiException>(() => _f.Scheduler.UpdateTask(info.TaskID, TaskAction.CANCEL));
            Assert.Equal(ErrorCode.TaskNotFound, gone.Error);
        }

        [Fact]
        public async Task SubscribedCallbackReceivesStatusPosts()
        {
            int port = FreePort();
            string url = "http://127.0.0.1:" + port + "/rps-events/";
            var posts = new BlockingCollection<(TaskStatusInfo info, string header)>();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                Task.Run(() =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext ctx;
                        try { ctx = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                        using (var reader = new StreamReader(ctx.Request.InputStream))
                            posts.Add((JsonConvert.DeserializeObject<TaskStatusInfo>(reader.ReadToEnd()), ctx.Request.Headers["X-Site"]));
                        ctx.Response.StatusCode = 200;
                        ctx.Response.Close();
                    }
                });

                // As the subscriptions controller does: store the URL, then hand it to the scheduler.
                var headers = new List<HeaderInfo> { new HeaderInfo { Key = "X-Site", Value = "north" } };
                UtilityHelper.GetInstance().SubscribeCallbackURL(url, headers, EventType.ALL);
                _f.Scheduler.Subscribe(new Subscriber { Subscribe = SubscribeType.Subscribe, Property = new SubscriberInfo { URL = url, Headers = headers, SubscribeEvent = EventType.ALL } });
                Assert.Contains(UtilityHelper.GetInstance().GetAllSubscribe(), s => s.URL == url);

                var init = Next(posts, p => p.info.Action == ActionType.Init);
                Assert.Equal("north", init.header);

                var info = await _f.AddTaskAsync(OfflinePanel(), new GetPanelAreaStatusModel());
                Next(posts, p => p.info.TaskID == info.TaskID && p.info.Action == ActionType.Queuing);
                _f.Scheduler.UpdateTask(info.TaskID, TaskAction.CANCEL);
                Next(posts, p => p.info.TaskID == info.TaskID && p.info.Action == ActionType.TaskCanceled);

                UtilityHelper.GetInstance().UnSubscribeCallbackURL(url);
                _f.Scheduler.Unsubscribe(new Subscriber { Subscribe = SubscribeType.Unsubscribe, Property = new SubscriberInfo { URL = url, Headers = new List<HeaderInfo>(), SubscribeEvent = EventType.EndCommission } });
                Next(posts, p => p.info.Action == ActionType.Dismiss);
                Assert.DoesNotContain(UtilityHelper.GetInstance().GetAllSubscribe(), s => s.URL == url);

                // Nothing more reaches the URL once unsubscribed.
                var later = await _f.AddTaskAsync(OfflinePanel(), new GetPanelAreaStatusModel());
                _f.Scheduler.UpdateTask(later.TaskID, TaskAction.CANCEL);
                Assert.False(posts.TryTake(out _, 1500));
                listener.Stop();
            }
        }

        [Fact]
        public void UnreadableSubscriptionFileIsNotOverwritten()
        {
            string file = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Ixdalin RPS API\" + "SubscriptionConfig.xml";
            var helper = UtilityHelper.GetInstance();
            string url = "http://127.0.0.1:9/kept/";
            helper.SubscribeCallbackURL(url, new List<HeaderInfo>(), EventType.ALL);
            string stored = File.ReadAllText(file);
            try
            {
                File.WriteAllText(file, stored.Substring(0, stored.Length / 2));
                Assert.Empty(helper.GetAllSubscribe());
                Assert.ThrowsAny<Exception>(() => helper.SubscribeCallbackURL("http://127.0.0.1:9/new/", new List<HeaderInfo>(), EventType.ALL));
                Assert.Equal(stored.Substring(0, stored.Length / 2), File.ReadAllText(file));
            }
            finally
            {
                File.WriteAllText(file, stored);
                helper.UnSubscribeCallbackURL(url);
            }
        }

        [Fact]
        public async Task PlainPanelAddressIsKept()
        {
            var panel = new PanelDTO
            {
                GUID = Guid.NewGuid().ToString(), Name = "Plain address", PanelType = (int)SchedulerFixture.PanelType, AccountID = "1234", Category = "U",
                CreateDate = DateTime.Now, Address = "12 Main Street",
            };
            RPSPanel.Add(panel, false);
            Assert.Equal("12 Main Street", (await StateData.GetInstance().GetPanelExAsync(_f.Operator.UserName, panel.GUID)).Address);
        }

        [Fact]
        public async Task TaskForUnansweringPanelFailsWithItsCodeAndRetries()
        {
            var panel = await _f.AddPanelAsync(FreePort());
            var info = await _f.AddTaskAsync(panel, new List<ArmAreaModel> { new ArmAreaModel { AreaId = 1, ArmingType = ArmingType.InstantArm } });
            try
            {
                _f.Scheduler.SetTaskLimit(1);
                var failed = _f.WaitStatus(info.TaskID, s => s.Action == ActionType.Error);
                Assert.Equal(ErrorCode.CreateConnectionError, failed.Status.StatusCode);

                // A failed task can be retried: it runs again and fails again.
                _f.Scheduler.UpdateTask(info.TaskID, TaskAction.RETRY);
                _f.WaitStatus(info.TaskID, s => s.Action == ActionType.TaskStarting || s.Action == ActionType.Start || s.Action == ActionType.WaittingNetwork, 10);
                _f.WaitStatus(info.TaskID, s => s.Action == ActionType.Error);
            }
            finally
            {
                _f.Scheduler.SetTaskLimit(0);
            }
            // Cancelling a failed task drops it.
            _f.Scheduler.UpdateTask(info.TaskID, TaskAction.CANCEL);
            Assert.True(SpinWait.SpinUntil(() => _f.TryGetStatus(info.TaskID) == null, 5000));
        }

        /// <summary>Runs the task on the panel and returns its final status, which must be completed.</summary>
        TaskStatusInfo RunToCompleted(TaskStatusInfo queued)
        {
            Assert.Equal(ActionType.TaskQueued, queued.Action);
            _f.Scheduler.SetTaskLimit(1);
            try
            {
                var done = _f.WaitStatus(queued.TaskID, s => s.Action == ActionType.UpdateCompleted || s.Action == ActionType.Error);
                Assert.True(done.Action == ActionType.UpdateCompleted, JsonConvert.SerializeObject(done));
                return done;
            }
            finally
            {
                _f.Scheduler.SetTaskLimit(0);
            }
        }

        static StandInProcess StartPanel() =>
            new StandInProcess("PanelStandIn.exe", port => "--port " + port + " --type " + SchedulerFixture.PanelType + " --passcode 123456 --datalock 1234");

        /// <summary>The area states the task's result holds.</summary>
        static List<PanelAreaStatus> Areas(TaskStatusInfo status) => ((IEnumerable<PanelAreaStatus>)status.Status.StatusMessage).ToList();

        [Fact]
        public async Task AreaTasksArmReportAndDisarm()
        {
            using (var standIn = StartPanel())
            {
                var panel = await _f.AddPanelAsync(standIn.Port);
                var armed = RunToCompleted(await _f.AddTaskAsync(panel, new List<ArmAreaModel> { new ArmAreaModel { AreaId = 1, ArmingType = ArmingType.InstantArm } }));
                Assert.NotEqual(ArmingState.Disarmed, Areas(armed).Single(a => a.AreaId == 1).State);
                Assert.Equal(ArmingState.Disarmed, Areas(armed).Single(a => a.AreaId == 2).State);

                var status = RunToCompleted(await _f.AddTaskAsync(panel, new GetPanelAreaStatusModel()));
                Assert.Equal(Areas(armed).Select(a => a.State), Areas(status).Select(a => a.State));
                Assert.Same(status.Status.StatusMessage, _f.Scheduler.GetTaskStatus(status.TaskID).Status.StatusMessage);

                var disarmed = RunToCompleted(await _f.AddTaskAsync(panel, new DisarmAreaModel { AreaIds = new List<int> { 1 } }));
                Assert.All(Areas(disarmed), a => Assert.Equal(ArmingState.Disarmed, a.State));

                Assert.Equal(1, _f.CountActivities(ActivityCategory.AreaArmed));
                Assert.Equal(1, _f.CountActivities(ActivityCategory.AreaDisarmed));
            }
        }

        [Fact]
        public async Task PointTasksBypassAndUnbypassAll()
        {
            using (var standIn = StartPanel())
            {
                var panel = await _f.AddPanelAsync(standIn.Port);
                Func<TaskStatusInfo, int[]> bypassed = s => Areas(s).SelectMany(a => a.Points).Where(p => p.Bypassed).Select(p => p.PointIndex).OrderBy(i => i).ToArray();

                var bypass = RunToCompleted(await _f.AddTaskAsync(panel, new BypassPointIndexesModel { PointIds = new List<int> { 1, 2, 3 } }, TaskType.BypassPanelPoint, OperationMode.Update));
                Assert.Equal(new[] { 1, 2, 3 }, bypassed(bypass));

                var unbypass = RunToCompleted(await _f.AddTaskAsync(panel, new UnbypassAllPointsAreasModel { AreaIds = new List<int> { 1, 2 } }, TaskType.BypassPanelPoint, OperationMode.Update));
                Assert.Equal(new[] { 3 }, bypassed(unbypass));
                Assert.True(_f.CountActivities(ActivityCategory.PointBypassed) >= 1);
                Assert.True(_f.CountActivities(ActivityCategory.PointUnbypassed) >= 1);
            }
        }

        [Fact]
        public async Task UserAndAutomationTasksWritePanelAndStoredImage()
        {
            using (var standIn = StartPanel())
            {
                var panel = await _f.AddPanelAsync(standIn.Port);
                var user = new RPSApiUser { Index = 1, UserNameFirstLanguage = "ANN", Passcode = "2468", AreaLevels = new int[0], SiteCode = 255 };
                RunToCompleted(await _f.AddTaskAsync(panel, new List<PanelUserModel> { new PanelUserModel { index = 1, user = user } }, TaskType.Normal, OperationMode.Synchronous));
                var automation = new PanelAutomation { AutomationDevice = AutomationDevice.SDI2Automation, Passcode = "864213579" };
                RunToCompleted(await _f.AddTaskAsync(panel, automation, TaskType.setAutomationDevice, OperationMode.background));

                // The stored image and the panel itself hold the user and the automation setting.
                var stored = _f.LoadImage(RPSDat.Get(panel.GUID).data);
                var onPanel = _f.LoadImage(new byte[stored.Items.RawPIFSize]);
                await _f.ReadFromPanelAsync(onPanel, panel, standIn.Port);
                foreach (var image in new[] { stored, onPanel })
                {
                    Assert.Equal("ANN", image.GetUser(1).UserNameFirstLanguage);
                    Assert.Equal("2468", image.GetUser(1).Passcode);
                    Assert.Equal(AutomationDevice.SDI2Automation, image.GetAutomationDeviceInfo().AutomationDevice);
                }
            }
        }

        [Fact]
        public async Task ConnectivityComesFromPanelSettingOrDefaultPriorities()
        {
            var manager = PanelManager.GetInstance();
            string custom = Guid.NewGuid().ToString(), other = Guid.NewGuid().ToString();
            var saved = manager.GetConnectionDefault();
            try
            {
                Assert.False(manager.SetConnectionDefault(new ConnectionDefault { FirstConnection = ConnectType.Cloud, SecondConnection = ConnectType.Cloud, ThirdConnection = ConnectType.IP }));
                Assert.True(manager.SetConnectionDefault(new ConnectionDefault { FirstConnection = ConnectType.Cellular, SecondConnection = ConnectType.IP, ThirdConnection = ConnectType.Cloud }));
                await manager.SetConnectionInfoAsync(new List<Connectivity> { new Connectivity { GUID = custom, ConnectType = ConnectType.Cloud, VPN = new VPNModel { vpnID = "" } } });

                Assert.Equal(ConnectType.Cloud, (await manager.GetConnectionInfoAsync(custom)).ConnectType);
                var byDefault = await manager.GetConnectionInfoAsync(other);
                Assert.Equal(ConnectType.Cellular, byDefault.ConnectType);
                Assert.False(byDefault.VPN.useVPN);
                Assert.Equal(new[] { custom }, manager.GetConnectionInfo().Select(c => c.GUID));

                await manager.RemoveConnectionInfoAsync(custom);
                Assert.Equal(ConnectType.Cellular, (await manager.GetConnectionInfoAsync(custom)).ConnectType);
                Assert.Empty(manager.GetConnectionInfo());
            }
            finally
            {
                manager.SetConnectionDefault(saved);
            }
        }

        static (TaskStatusInfo info, string header) Next(BlockingCollection<(TaskStatusInfo info, string header)> posts, Func<(TaskStatusInfo info, string header), bool> match)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (posts.TryTake(out var post, until - DateTime.Now > TimeSpan.Zero ? until - DateTime.Now : TimeSpan.Zero))
                if (match(post)) return post;
            throw new Xunit.Sdk.XunitException("no matching status post");
        }

        static int FreePort()
        {
            var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
