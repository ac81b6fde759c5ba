using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using UMM.CustomControls;
using UMM.DB;

namespace UMM.Tests
{
    /// <summary>
    /// The program's main window with its five docked views, loaded by its own LoadUp as it is once the operator
    /// is logged in and the licence check has passed (here the check refuses, so the window is shown without its
    /// splash and LoadUp is called behind the check).
    /// </summary>
    public sealed class Views : IDisposable
    {
        public readonly _mainUMM Main = new _mainUMM();
        public readonly UsersControl Users;
        public readonly AuditControl Audit;
        public readonly HistoryControl History;
        public readonly PanelUsersControl PanelUsers;
        public readonly UserMappingsControl Mappings;

        public Views(UmmFixture db)
        {
            Ui.Field<SplashControl>(Main, "_mainSplashControl").HostForm = null;
            Main.Show();
            // What the splash's handler sets when the login dialog returns OK.
            Ui.Field<StateData>(Main, "_AppGlobals").DB = db.DB;
            typeof(_mainUMM).GetField("_ummOperator", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Main, UmmFixture.Operator);
            typeof(_mainUMM).GetField("_ummOperatorGUID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Main, db.OperatorGUID);
            // What it runs once the licence check passes.
            Ui.Invoke(Main, "LoadUp");
            Ui.Invoke(Main, "SerializeDockingManagerState", Enum.Parse(typeof(_mainUMM).GetNestedType("DockingState", BindingFlags.NonPublic), "Load"));
            Users = Ui.Field<UsersControl>(Main, "_dockChildUsers");
            Audit = Ui.Field<AuditControl>(Main, "_dockChildAudit");
            History = Ui.Field<HistoryControl>(Main, "_dockChildHistory");
            PanelUsers = Ui.Field<PanelUsersControl>(Main, "_dockChildPanelUsers");
            Mappings = Ui.Field<UserMappingsControl>(Main, "_dockChildUserMappings");
            Pump(() => false, 300);
        }

        /// <summary>Runs the message loop until <paramref name="done"/> holds or the time is up; returns whether it holds.</summary>
        public static bool Pump(Func<bool> done, int milliseconds = 10000)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                if (clock.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            Main.Close();
            Main.Dispose();
        }
    }
}
