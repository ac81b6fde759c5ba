using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BasePanel.Database.Accounts;
using BasePanel.Enums;
using BasePanel.PanelAbstractions;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Syncfusion.Windows.Forms.Grid;
using UMM.Audit;
using UMM.EventObjects;
using Xunit;

namespace UMM.Tests
{
    [Collection("UMM")]
    public class UsersViewTests
    {
        private readonly UmmFixture _db;

        public UsersViewTests(UmmFixture db) => _db = db;

        private static int RowOf(GridControl grid, string userID) =>
            Enumerable.Range(1, grid.RowCount).FirstOrDefault(r => grid[r, 1].Text == userID);

        [Fact]
        public void CancellingChangeUserSavesNothing()
        {
            UMMUsers.Add(new RPSDatabase.BLL.DTO.UMMUserDTO { UserID = "CANCEL", FirstName = "Cal", LastName = "Noe" });
            Views views = _db.Views;
            GridControl grid = Ui.Field<GridControl>(views.Users, "_usersGrid");
            Assert.True(Views.Pump(() => RowOf(grid, "CANCEL") > 0));
            grid.CurrentCell.MoveTo(RowOf(grid, "CANCEL"), 1);
            using (var ui = new Ui())
            {
                ui.Answer(DialogResult.Cancel);
                Ui.Click(views.Users, "_changeUserBtn");
                Assert.Equal(new[] { "Change User CANCEL" }, ui.Seen);
            }
            Assert.Null(UMMUserAttributes.Get("CANCEL"));
        }

        [Fact]
        public void UsersViewAddsChangesAndDeletesAUser()
        {
            using (var ui = new Ui())
            {
                Views views = _db.Views;
                GridControl grid = Ui.Field<GridControl>(views.Users, "_usersGrid");

                ui.Then(f =>
                {
                    Ui.Find<TextBox>(f, "_userIDTxt").Text = "JSMITH";
                    Ui.Find<TextBox>(f, "_firstNameTxt").Text = "John";
                    Ui.Find<TextBox>(f, "_lastNameTxt").Text = "Smith";
                    Ui.Find<TextBox>(f, "_passCodeTxt").Text = "123456";
                    Ui.Click(f, "OKBtn");
                });
                Ui.Click(views.Users, "_addUserBtn");
                Assert.Equal("John", UMMUsers.Get("JSMITH", false)?.FirstName);
                Assert.Equal("123456", UMMUserAttributes.Get("JSMITH").Passcode);
                Assert.True(Views.Pump(() => RowOf(grid, "JSMITH") > 0), string.Join("|", ui.Seen));

                grid.CurrentCell.MoveTo(RowOf(grid, "JSMITH"), 1);
                ui.Then(f =>
                {
                    Ui.Find<TextBox>(f, "_firstNameTxt").Text = "Johnny";
                    Ui.Click(f, "OKBtn");
                });
                Ui.Click(views.Users, "_changeUserBtn");
                Assert.Equal("Johnny", UMMUsers.Get("JSMITH", false).FirstName);
                Assert.True(Views.Pump(() => grid[RowOf(grid, "JSMITH"), 2].Text == "Johnny"), string.Join("|", ui.Seen));

                grid.CurrentCell.MoveTo(RowOf(grid, "JSMITH"), 1);
                ui.Answer(DialogResult.OK);
                Ui.Invoke(views.Users, "_menuItemDeleteUser_Click", null, System.EventArgs.Empty);
                Assert.Null(UMMUsers.Get("JSMITH", false));
                Assert.True(Views.Pump(() => RowOf(grid, "JSMITH") == 0));
                Assert.Equal(new[] { "Add User", "Change User JSMITH", "Delete User JSMITH" }, ui.Seen);
            }
        }

        [Fact]
        public void ChangedUserAuditAcceptsAreaAuthority15ForUser0()
        {
            RPSUser user0 = PanelUsersViewTests.StoredUser(_db, "Depot", 0);
            user0.Passcode = "765432";
            user0.AreaLevels = Enumerable.Repeat(15, user0.AreaLevels.Length).ToArray();
            var messages = new List<string>();
            var events = new EventManager();
            events.OnReceive += e => messages.Add((e as AuditEvent)?.Message);
            var audit = new AuditRPS { DB = _db.DB, UMMEvents = events };
            var mappings = new List<UMMUserMappingDTO> { new UMMUserMappingDTO { UserID = "DEPOT0", PanelName = "Depot", UserNumber = 0 } };
            var accounts = new List<OneAccount> { new OneAccount { Name = "Depot", PanelType = RPSEnums.DBPanelTypes.US1B_5512 } };
            object result = Ui.Invoke(audit, "PerformUserChangesAudit", new GridControl(), 1, mappings, accounts, null, user0);
            Assert.True(AuditRPS.AuditResult.Success.Equals(result), string.Join("|", messages));
        }
    }
}
