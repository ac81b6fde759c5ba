using System.Linq;
using System.Windows.Forms;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Syncfusion.Windows.Forms.Grid;
using UMM.CustomControls;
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
    }
}
