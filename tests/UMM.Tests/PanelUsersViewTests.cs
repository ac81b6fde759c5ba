using System;
using System.Linq;
using System.Windows.Forms;
using BasePanel;
using BasePanel.Database.PIF;
using BasePanel.Enums;
using BasePanel.PanelAbstractions;
using PanelFactory;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Syncfusion.Windows.Forms.Grid;
using Xunit;

namespace UMM.Tests
{
    [Collection("UMM")]
    public class PanelUsersViewTests
    {
        private const RPSEnums.DBPanelTypes PanelType = RPSEnums.DBPanelTypes.US1B_5512;
        private const int PasscodeCol = 3, AuthoritiesCol = 5;
        private readonly UmmFixture _db;

        public PanelUsersViewTests(UmmFixture db) => _db = db;

        /// <summary>A panel account whose stored parameter image, written by the panel's own classes, holds the given user 1.</summary>
        public static void AddPanel(UmmFixture db, string name, string passcode)
        {
            if (RPSPanel.GetCount() == 0)
                db.Execute("INSERT INTO PanelTypes (PanelTypeID, Name, PIFDataFile, IsCellularSupported, IsCloudSupported) VALUES (@id, 'B5512', 'B5512.pif', 0, 0)", ("@id", (int)PanelType));
            STBasePanel panel = STPanelFactory.CreatePanel(PanelType);
            panel.Items.RawPIF = new byte[(int)panel.Items.GetType().GetProperty("RawPIFSize").GetValue(panel.Items)];
            panel.Items.FromPIF(true);
            // Every user gets its own passcode and name, as the audit requires of a panel's users.
            for (int number = 1; number <= panel.GetAttributes().MaxUsers; number++)
            {
                RPSUser user = panel.GetUser(number);
                user.Passcode = number == 1 ? passcode : (900000 + number).ToString();
                user.UserNameFirstLanguage = number == 1 ? "ALICE" : "USER " + number;
                panel.SetUser(number, user);
            }
            panel.Items.ToPIF();
            string guid = Guid.NewGuid().ToString();
            RPSPanel.Add(new PanelDTO { GUID = guid, Name = name, PanelType = (int)PanelType, CreateDate = DateTime.Now }, false);
            RPSDat.Add(new DATDTO { GUID = guid, data = panel.Items.RawPIF });
        }

        /// <summary>The panel's user as stored in the database, read back through the panel classes.</summary>
        public static RPSUser StoredUser(UmmFixture db, string panelName, int userNumber)
        {
            STBasePanel panel = STPanelFactory.CreatePanel(PanelType);
            panel.DBSource = new PIFDB { SQLServer = db.DB.SQLServer, RPSDB = db.DB.RPSDB, SQLUser = db.DB.SQLUser, SQLPassword = db.DB.SQLPassword };
            panel.Account = panelName;
            panel.GetPIFBytes();
            panel.Items.FromPIF(true);
            return panel.GetUser(userNumber);
        }

        private static void Type(GridControl grid, int row, int col, string text)
        {
            grid.CurrentCell.MoveTo(row, col);
            grid.CurrentCell.BeginEdit();
            grid.CurrentCell.Renderer.ControlText = text;
            grid.CurrentCell.EndEdit();
        }

        [Fact]
        public void PickingTheOpenPanelAgainKeepsItsLock()
        {
            using (var ui = new Ui())
            {
                Views views = _db.Views;
                for (int pick = 0; pick < 2; pick++)
                {
                    ui.Then(f =>
                    {
                        Ui.Find<ListView>(f, "_panelsList").Items.Cast<ListViewItem>().Single(i => i.Text == "Depot").Selected = true;
                        Ui.Click(f, "_OKBtn");
                    });
                    Ui.Click(views.PanelUsers, "_selectBtn");
                }
                Assert.Equal(new[] { "Select Panel", "Select Panel" }, ui.Seen);
                Assert.Equal(UMM.Locks.LockedPanels.State.LockedByUs, UMM.Locks.LockedPanels.LockedState("Depot", _db.OperatorGUID));
            }
        }

        [Fact]
        public void SavingASortedGridWritesEachRowToItsOwnUser()
        {
            using (var ui = new Ui())
            {
                Views views = _db.Views;
                GridControl grid = Ui.Field<GridControl>(views.PanelUsers, "_usersGrid");
                ui.Then(f =>
                {
                    Ui.Find<ListView>(f, "_panelsList").Items.Cast<ListViewItem>().Single(i => i.Text == "West").Selected = true;
                    Ui.Click(f, "_OKBtn");
                });
                Ui.Click(views.PanelUsers, "_selectBtn");
                string installerPasscode = StoredUser(_db, "West", 0).Passcode;
                // Two header clicks sort by passcode descending, so no user stays on its own row.
                views.PanelUsers.SortCol(PasscodeCol);
                views.PanelUsers.SortCol(PasscodeCol);
                Type(grid, Enumerable.Range(1, grid.RowCount).Single(r => grid[r, 0].Text == "User 1"), PasscodeCol, "1357");
                Ui.Click(views.PanelUsers, "_btnSave");
                Assert.Equal(new[] { "Select Panel" }, ui.Seen);
                Assert.Equal(("1357", "ALICE"), (StoredUser(_db, "West", 1).Passcode, StoredUser(_db, "West", 1).UserNameFirstLanguage));
                Assert.Equal(installerPasscode, StoredUser(_db, "West", 0).Passcode);
                Assert.Equal("900002", StoredUser(_db, "West", 2).Passcode);
            }
        }

        [Fact]
        public void PanelUsersViewEditsAUserFromTheStoredImageWithUndoRedoAndSavesIt()
        {
            using (var ui = new Ui())
            {
                Views views = _db.Views;
                GridControl grid = Ui.Field<GridControl>(views.PanelUsers, "_usersGrid");
                ui.Then(f =>
                {
                    var list = Ui.Find<ListView>(f, "_panelsList");
                    list.Items.Cast<ListViewItem>().Single(i => i.Text == "Shop").Selected = true;
                    Ui.Click(f, "_OKBtn");
                });
                Ui.Click(views.PanelUsers, "_selectBtn");
                Assert.Equal("User 1", grid[2, 0].Text);
                Assert.Equal("2468", grid[2, PasscodeCol].Text);
                Assert.Equal("ALICE", grid[2, 2].Text);

                Type(grid, 2, PasscodeCol, "1357");
                Assert.Equal("1357", grid[2, PasscodeCol].Text);
                views.PanelUsers.Undo();
                Assert.Equal("2468", grid[2, PasscodeCol].Text);
                views.PanelUsers.Redo();
                Assert.Equal("1357", grid[2, PasscodeCol].Text);

                int[] shown = null;
                ui.Then(f =>
                {
                    var areas = Ui.Find<DataGridView>(f, "_areasGrid");
                    shown = areas.Rows.Cast<DataGridViewRow>().Select(r => int.Parse((string)r.Cells[2].Value)).ToArray();
                    areas.Rows[0].Cells[2].Value = "3";
                    Ui.Click(f, "_OKBtn");
                });
                Ui.Invoke(views.PanelUsers, "ShowAreaAuthoritiesDialogBox", AuthoritiesCol, 2);
                Assert.Equal(4, shown.Length);
                Assert.Equal(3, UMM.Audit.AuditRPS.ExtractAreaAuthorities(grid[2, AuthoritiesCol].CellTipText)[0]);

                Ui.Click(views.PanelUsers, "_btnSave");
                Assert.Equal(new[] { "Select Panel", "Area Authorities - Shop, User 1" }, ui.Seen);

                RPSUser stored = StoredUser(_db, "Shop", 1);
                Assert.Equal("1357", stored.Passcode);
                Assert.Equal(3, stored.AreaLevels[0]);

                UMMChangeLogDTO change = UMMChangeLogger.GetAll().Single(c => c.PanelName == "Shop" && c.PropertyChanged == "Passcode");
                Assert.Equal(("2468", "1357", 1, UmmFixture.Operator), (change.FromValue, change.ToValue, change.ItemIndex, change.ChangedBy));
                GridControl history = Ui.Field<GridControl>(views.History, "_usersGrid");
                Assert.True(Views.Pump(() => Enumerable.Range(1, history.RowCount).Any(r => Enumerable.Range(1, history.ColCount).Any(c => history[r, c].Text == "1357"))));
                GridControl audit = Ui.Field<GridControl>(views.Audit, "_usersGrid");
                Assert.True(Views.Pump(() => Enumerable.Range(1, audit.RowCount).Any(r => Enumerable.Range(1, audit.ColCount).Any(c => audit[r, c].Text.Contains("Start Audit for Users on panel Shop")))));
            }
        }
    }
}
