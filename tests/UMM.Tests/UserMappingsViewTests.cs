using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BasePanel.Database.Accounts;
using BasePanel.Enums;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Syncfusion.Windows.Forms.Grid;
using UMM.Audit;
using UMM.CustomControls;
using UMM.EventObjects;
using Xunit;
using Col = UMM.CustomControls.UserMappingsControl.UserMappingsColIndex;

namespace UMM.Tests
{
    [Collection("UMM")]
    public class UserMappingsViewTests
    {
        private readonly UmmFixture _db;

        public UserMappingsViewTests(UmmFixture db) => _db = db;

        /// <summary>Picks the user in the Select User dialog; the message boxes that follow get the given answers.</summary>
        private static void SelectUser(Ui ui, Views views, string userID, params DialogResult[] answers)
        {
            ui.Then(f =>
            {
                Ui.Find<TextBox>(f, "_userIDTxt").Text = userID;
                Ui.Click(f, "_OKBtn");
            });
            foreach (DialogResult answer in answers) ui.Answer(answer);
            Ui.Click(views.Mappings, "_selectBtn");
        }

        [Fact]
        public void SavingARowWithoutAUserNumberLeavesTheInstallerUserAlone()
        {
            UMMUsers.Add(new UMMUserDTO { UserID = "NONUM", FirstName = "Noa", LastName = "Num" });
            Views views = _db.Views;
            GridControl grid = Ui.Field<GridControl>(views.Mappings, "_AcctAndUsersGrid");
            using (var ui = new Ui())
            {
                SelectUser(ui, views, "NONUM", DialogResult.OK);
            }
            string installerName = PanelUsersViewTests.StoredUser(_db, "North", 0).UserNameFirstLanguage;
            grid[1, (int)Col.PanelName].Text = "North";
            grid[1, (int)Col.UserName].Text = "NONUM";
            grid[1, (int)Col.Passcode].Text = "5555";
            grid[1, (int)Col.Authorities].CellTipText = "Area 1 Authority Level:0\n";
            Ui.Invoke(views.Mappings, "SaveToRPS");
            Assert.Equal(installerName, PanelUsersViewTests.StoredUser(_db, "North", 0).UserNameFirstLanguage);
        }

        [Fact]
        public void UserMappingsShowAUserOnTwoPanelsWhileTheRefusedLicenceSavesNothing()
        {
            UMMUsers.Add(new UMMUserDTO { UserID = "MAPU", FirstName = "Mia", LastName = "Park" });
            Views views = _db.Views;
            GridControl grid = Ui.Field<GridControl>(views.Mappings, "_AcctAndUsersGrid");
            using (var ui = new Ui())
            {
                SelectUser(ui, views, "MAPU", DialogResult.OK);
                Assert.Equal(new[] { "Select User", "No Mappings" }, ui.Seen);

                // A mapping typed into the entry row fills the panel's columns; Save checks the licence first.
                grid.CurrentCell.MoveTo(1, (int)Col.PanelName);
                grid.CurrentCell.BeginEdit();
                grid.CurrentCell.Renderer.ControlText = "North";
                grid.CurrentCell.EndEdit();
                Assert.Equal("North", grid[1, (int)Col.PanelName].Text);
                Ui.Click(views.Mappings, "_saveBtn");
                Assert.Empty(UMMUserMappings.GetUsersMappings("MAPU"));
                Assert.Equal(2, ui.Seen.Count);
            }

            // What the save writes for two panels, through the classes it calls, shown by the users view's
            // "Show in User Mappings".
            UMMUserMappings.Add("MAPU", "North", 5);
            UMMUserMappings.Add("MAPU", "South", 7);
            GridControl users = Ui.Field<GridControl>(views.Users, "_usersGrid");
            System.Func<int> userRow = () => Enumerable.Range(1, users.RowCount).FirstOrDefault(r => users[r, 1].Text == "MAPU");
            Assert.True(Views.Pump(() => userRow() > 0));
            users.CurrentCell.MoveTo(userRow(), 1);
            using (var ui = new Ui())
            {
                ui.Answer(DialogResult.OK);
                Ui.Invoke(views.Users, "_menuItemShowInUserMappings_Click", null, System.EventArgs.Empty);
                Assert.Equal(new[] { "Unsaved Changes" }, ui.Seen);
            }
            var rows = Enumerable.Range(1, grid.RowCount)
                .Where(r => grid[r, (int)Col.PanelName].Text.Trim() != "")
                .Select(r => (grid[r, (int)Col.PanelName].Text, grid[r, (int)Col.UserNum].Text, grid[r, (int)Col.Passcode].Text, grid[r, (int)Col.UserName].Text))
                .OrderBy(r => r.Item1).ToArray();
            Assert.Equal(new[] { ("North", "5", "900005", "USER 5"), ("South", "7", "900007", "USER 7") }, rows);
        }

        [Fact]
        public void MappingAuditFindsADuplicatePasscodeAfterADuplicateUserName()
        {
            // Shop's user 1 is named ALICE; the row maps ALICE to user 5 with user 7's passcode.
            var grid = new GridControl { RowCount = 1, ColCount = 17 };
            grid[1, (int)Col.PanelName].Text = "Shop";
            grid[1, (int)Col.PanelType].Text = RPSEnums.GetDescription(RPSEnums.DBPanelTypes.US1B_5512);
            grid[1, (int)Col.UserNum].Text = "5";
            grid[1, (int)Col.UserName].Text = "ALICE";
            grid[1, (int)Col.Passcode].Text = "900007";
            grid[1, (int)Col.UserGroup].Text = "0";
            var messages = new List<string>();
            var events = new EventManager();
            events.OnReceive += e => messages.Add((e as AuditEvent)?.Message);
            var audit = new AuditRPS { DB = _db.DB, UMMEvents = events };
            var accounts = new List<OneAccount> { new OneAccount { Name = "Shop", PanelType = RPSEnums.DBPanelTypes.US1B_5512 } };
            Assert.False((bool)Ui.Invoke(audit, "PerformUserMappingAudit", grid, "ALICE", accounts, new List<int>()), string.Join("|", messages));
            Assert.Contains("The requested passcode: 900007 has a duplicate on panel Shop user 7.", messages);
        }
    }
}
