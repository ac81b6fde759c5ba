using System;
using System.Diagnostics;
using System.Windows.Forms;
using BasePanel.Database.Accounts;
using UMM.CustomControls;
using UMM.DB;

namespace UMM.Tests
{
    /// <summary>
    /// The program's main window and its five views. The views are shown in a plain window and loaded as
    /// _mainUMM.LoadUp loads them once the operator is logged in and the licence check has passed (here the
    /// check refuses, so the views are loaded directly behind it).
    /// </summary>
    public sealed class Views : IDisposable
    {
        public readonly Form Host = new Form { Width = 1200, Height = 900 };
        public readonly StateData AppGlobals;
        public readonly AccountsVM Accounts = new AccountsVM();
        public readonly _mainUMM Main = new _mainUMM();
        public readonly UsersControl Users;
        public readonly AuditControl Audit;
        public readonly HistoryControl History;
        public readonly PanelUsersControl PanelUsers;
        public readonly UserMappingsControl Mappings;

        public Views(UmmFixture db)
        {
            Users = Ui.Field<UsersControl>(Main, "_dockChildUsers");
            Audit = Ui.Field<AuditControl>(Main, "_dockChildAudit");
            History = Ui.Field<HistoryControl>(Main, "_dockChildHistory");
            PanelUsers = Ui.Field<PanelUsersControl>(Main, "_dockChildPanelUsers");
            Mappings = Ui.Field<UserMappingsControl>(Main, "_dockChildUserMappings");
            AppGlobals = StateData.DeserializeXML();
            AppGlobals.MainWindow = Host;
            AppGlobals.DB = db.DB;
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (Control view in new Control[] { Mappings, PanelUsers, Users, Audit, History })
            {
                var page = new TabPage(view.GetType().Name);
                view.Parent?.Controls.Remove(view);
                view.Dock = DockStyle.Fill;
                page.Controls.Add(view);
                tabs.TabPages.Add(page);
            }
            Host.Controls.Add(tabs);
            Host.Show();

            Accounts.LoadFromDB(AppGlobals.DB.SQLServer, AppGlobals.DB.RPSDB, AppGlobals.DB.SQLUser, AppGlobals.DB.SQLPassword, AppGlobals.DB.UseWindowsAuth);

            PanelUsers.PanelAccounts = Accounts.Accounts;
            PanelUsers.UMMOperator = UmmFixture.Operator;
            PanelUsers.UMMOperatorGUID = db.OperatorGUID;
            PanelUsers.MainWindow = Host;
            PanelUsers.UMMEvents = AppGlobals.UMMEvents;
            PanelUsers.ColumnWidths = AppGlobals.LocalConfig.ColWidthsForPanelUsers;
            PanelUsers.DB = AppGlobals.DB;
            PanelUsers.LoadControls();

            Mappings.MainWindow = Host;
            Mappings.UMMOperator = UmmFixture.Operator;
            Mappings.UMMOperatorGUID = db.OperatorGUID;
            Mappings.UMMEvents = AppGlobals.UMMEvents;
            Mappings.ColumnWidths = AppGlobals.LocalConfig.ColWidthsForUserMapping;
            Mappings.DB = AppGlobals.DB;
            Mappings.PanelAccounts = Accounts.Accounts;
            Mappings.LoadControls();

            Users.MainWindow = Host;
            Users.UMMEvents = AppGlobals.UMMEvents;
            Users.ColumnWidths = AppGlobals.LocalConfig.ColWidthsForUsers;
            Users.PanelAccounts = Accounts.Accounts;
            Users.DB = AppGlobals.DB;
            Users.UMMOperator = UmmFixture.Operator;
            Users.LoadControls(RPSDatabase.BLL.UMMUsers.UsersColumnsEnum.RPSUser, true);

            Audit.MainWindow = Host;
            Audit.UMMEvents = AppGlobals.UMMEvents;
            Audit.ColumnWidths = AppGlobals.LocalConfig.ColWidthsForAudit;
            Audit.LoadControls();

            History.MainWindow = Host;
            History.UMMEvents = AppGlobals.UMMEvents;
            History.ColumnWidths = AppGlobals.LocalConfig.ColWidthsForHistory;
            History.LoadControls();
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
            Host.Close();
            Host.Dispose();
        }
    }
}
