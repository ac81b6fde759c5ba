using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BasePanel.Utils;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Tests.Shared;
using UMM.DB;
using Xunit;

namespace UMM.Tests
{
    /// <summary>
    /// One RPS database on the SQL Server stand-in with an operator, the UMM state files in a temporary folder,
    /// and the BLL pointed at the database as LoginDlg leaves it.
    /// </summary>
    public sealed class UmmFixture : IDisposable
    {
        public readonly SqlServerStandIn Server = new SqlServerStandIn("RPSDatabaseEF/Schema/RPS_DB.sql");
        public readonly string DataHome = Path.Combine(Path.GetTempPath(), "umm-tests-" + Guid.NewGuid().ToString("N"));
        public readonly DBSettings DB;
        public const string Operator = "admin";
        public const string Password = "s3cret";
        public readonly string OperatorGUID = Guid.NewGuid().ToString();

        public UmmFixture()
        {
            // Mono places LocalApplicationData (the UMMData folder) under XDG_DATA_HOME.
            Directory.CreateDirectory(DataHome);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
            DB = new DBSettings { SQLServer = Server.ServerName, RPSDB = Server.Database, SQLUser = Server.User, SQLPassword = Server.Password };
            EFManager.SetConnectionString(DB.SQLServer, DB.RPSDB, false, DB.SQLUser, DB.SQLPassword, null, null);
            AddOperator(OperatorGUID, Operator, Password, 15);
            // The panel accounts the tests use, in the database before the views load them.
            PanelUsersViewTests.AddPanel(this, "Shop", "2468");
            PanelUsersViewTests.AddPanel(this, "Depot", "1111");
            PanelUsersViewTests.AddPanel(this, "North", "3333");
            PanelUsersViewTests.AddPanel(this, "South", "4444");
            PanelUsersViewTests.AddPanel(this, "West", "5555");
        }

        public void AddOperator(string guid, string name, string password, short level)
        {
            Assert.True(RPSOperator.AddOperator(new OperatorDTO { GUID = guid, UserName = name, Password = new CCrypt().EncryptString(password), AuthorityLevel = level }));
        }

        public void Execute(string sql, params (string, object)[] parameters)
        {
            using (var conn = new SqlConnection(Server.ConnectionString))
            {
                conn.Open();
                var cmd = new SqlCommand(sql, conn);
                foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Item1, p.Item2);
                cmd.ExecuteNonQuery();
            }
        }

        private Views _views;

        /// <summary>The main window's views, loaded once for all tests as the program loads them once per session.</summary>
        public Views Views => _views ?? (_views = new Views(this));

        public void Dispose()
        {
            _views?.Dispose();
            Server.Dispose();
            try { Directory.Delete(DataHome, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("UMM")]
    public class UmmCollection : ICollectionFixture<UmmFixture> { }

    /// <summary>
    /// Drives the program's own windows as a user would: controls found by name, buttons clicked, and each modal
    /// window (dialog or message box) handled by the next step as it opens.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        private readonly Queue<Func<Form, bool>> _steps = new Queue<Func<Form, bool>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private readonly Timer _timer = new Timer { Interval = 50 };
        public readonly List<string> Seen = new List<string>();

        public Ui()
        {
            _timer.Tick += (s, e) => Step();
            _timer.Start();
        }

        /// <summary>Handles the next window that opens: <paramref name="step"/> gets it.</summary>
        public Ui Then(Action<Form> step) { _steps.Enqueue(f => { step(f); return true; }); return this; }

        /// <summary>Answers the next message box with the given result, noting its caption.</summary>
        public Ui Answer(DialogResult result) => Then(f => f.DialogResult = result);

        public int Pending => _steps.Count;

        private void Step()
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !_seen.Contains(f));
            if (top == null) return;
            _seen.Add(top);
            Seen.Add(top.Text);
            // A window no step expects is noted and cancelled, so a test fails instead of waiting.
            if (_steps.Count == 0) top.DialogResult = DialogResult.Cancel;
            else
            {
                // Run outside the timer's tick, so a window the step opens is handled by the next step. A step that
                // throws is noted and its window cancelled, so the test fails instead of waiting.
                Func<Form, bool> step = _steps.Dequeue();
                top.BeginInvoke((Action)(() =>
                {
                    try { step(top); }
                    catch (Exception e) { Seen.Add(e.GetType().Name + ": " + e.Message); top.DialogResult = DialogResult.Cancel; }
                }));
            }
        }

        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        public static void Click(Control root, string name) => Click(Find<Control>(root, name));

        public static void Click(Control control) =>
            control.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>Runs a private event handler of the program's class, as its control would.</summary>
        public static object Invoke(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

        public static T Field<T>(object target, string field) =>
            (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
            foreach (Form f in _seen)
                if (!f.IsDisposed && !f.Visible) f.Dispose();
        }
    }
}
