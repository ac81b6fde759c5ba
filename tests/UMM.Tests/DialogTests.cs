using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BasePanel;
using BasePanel.Database.Accounts;
using BasePanel.Enums;
using BasePanel.PanelAbstractions;
using PanelFactory;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using UMM.DB;
using UMM.EventObjects;
using UMM.Forms;
using UMM.Locks;
using Xunit;

namespace UMM.Tests
{
    [Collection("UMM")]
    public class DialogTests
    {
        private readonly UmmFixture _db;

        public DialogTests(UmmFixture db) => _db = db;

        [Fact]
        public void AddUserRefusesAnEmptyUserID()
        {
            int users = UMMUsers.GetCount();
            bool stillOpen = false;
            using (var ui = new Ui())
            {
                ui.Then(f =>
                {
                    Ui.Find<TextBox>(f, "_firstNameTxt").Text = "Ann";
                    Ui.Find<TextBox>(f, "_lastNameTxt").Text = "Lee";
                    Ui.Click(f, "OKBtn");
                    stillOpen = f.DialogResult == DialogResult.None;
                    Ui.Click(f, "CancelBtn");
                }).Answer(DialogResult.OK);
                Assert.Equal(DialogResult.Cancel, new AddOneUserDlg().ShowDialog());
                Assert.Equal(new[] { "Add User", "Error" }, ui.Seen);
            }
            Assert.True(stillOpen);
            Assert.Equal(users, UMMUsers.GetCount());
        }

        [Fact]
        public void OptionsDialogSavesAndReloadsOptions()
        {
            try
            {
                using (var ui = new Ui())
                {
                    ui.Then(f =>
                    {
                        Ui.Find<CheckBox>(f, "_optionAutoReplicate").Checked = true;
                        Ui.Find<IntegerTextBox>(f, "_optionUMMAccessLevel").IntegerValue = 9;
                        Ui.Find<TextBox>(f, "_userIDLabelTxt").Text = "Badge";
                        Ui.Click(f, "_OKBtn");
                    }).Answer(DialogResult.OK);
                    new ConfigureOptionsDlg().ShowDialog();
                    Assert.Equal(new[] { "Configure Options", "Changes to User ID Label" }, ui.Seen);
                }
                Assert.True(UMMOptions.AutoReplicateFromFirstRow);
                Assert.Equal(9, UMMOptions.UMMAccessLevel);
                Assert.Equal("Badge", UMMOptions.UserIDLabel);

                bool replicate = false; long level = 0; string label = null;
                using (var ui = new Ui())
                {
                    ui.Then(f =>
                    {
                        replicate = Ui.Find<CheckBox>(f, "_optionAutoReplicate").Checked;
                        level = Ui.Find<IntegerTextBox>(f, "_optionUMMAccessLevel").IntegerValue;
                        label = Ui.Find<TextBox>(f, "_userIDLabelTxt").Text;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    new ConfigureOptionsDlg().ShowDialog();
                }
                Assert.Equal((true, 9L, "Badge"), (replicate, level, label));
            }
            finally
            {
                UMMOptions.UMMAccessLevel = 15;
                UMMOptions.UserIDLabel = "User ID";
                UMMOptions.AutoReplicateFromFirstRow = false;
            }
        }

        [Fact]
        public void LocksDialogListsAndReleasesAnotherOperatorsLock()
        {
            _db.AddOperator(Guid.NewGuid().ToString(), "bob", "bobpw", 15);
            Assert.Equal(LockedPanels.State.UnLocked, (LockedPanels.State)LockedPanels.CheckAndLock("Depot", "bob", true));
            Assert.Equal(LockedPanels.State.LockedByOther, LockedPanels.LockedState("Depot", _db.OperatorGUID));
            LockedPanels.LockType ours = LockedPanels.CheckAndLock("Depot", UmmFixture.Operator, true);
            Assert.Equal(LockedPanels.LockType.Failed, ours);
            Assert.Equal("bob", LockedPanels.LockedBy("Depot"));

            string[] listed = null;
            using (var ui = new Ui())
            {
                ui.Then(f =>
                {
                    var list = Ui.Find<ListView>(f, "_locksList");
                    listed = list.Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[1].Text).ToArray();
                    list.Items.Cast<ListViewItem>().Single(i => i.Text == "Depot").Checked = true;
                    Ui.Click(f, "_releaseBtn");
                    Ui.Click(f, "_closeBtn");
                });
                Assert.Equal(DialogResult.OK, new ManageLocksDlg { UMMOperator = UmmFixture.Operator }.ShowDialog());
            }
            Assert.Contains("Depot:bob", listed);
            Assert.Equal(string.Empty, LockedPanels.LockedBy("Depot"));
            Assert.Equal(LockedPanels.State.UnLocked, LockedPanels.LockedState("Depot", _db.OperatorGUID));
        }

        [Fact]
        public void ExportedUsersImportBackWithAttributesAndAreaLevels()
        {
            UMMUsers.Add(new UMMUserDTO { UserID = "CSV1", FirstName = "Cara", LastName = "Stone", MiddleInitial = "Q" });
            UMMUserAttributes.Add(new UMMUserAttributeDTO { UserID = "CSV1", Passcode = "4321", CardType = "26 bit Wiegand", Sitecode = 12, Carddata = "777", KeyType = "RADION", Keydata = "" });
            UMMUserArealevelMappings.Add("CSV1", 2, "5");
            UMMUsers.Add(new UMMUserDTO { UserID = "CSV2", FirstName = "Dan", LastName = "Reed" });
            var globals = new StateData();
            string file = Path.Combine(_db.DataHome, "users.csv");

            using (var ui = new Ui())
            {
                ui.Then(f =>
                {
                    Ui.Find<TextBox>(f, "_fileToExportTxt").Text = file;
                    Ui.Click(f, "_exportBtn");
                }).Answer(DialogResult.OK);
                Assert.Equal(DialogResult.OK, new ExportDlg { AppGlobals = globals, ImportFile = ExportDlg.ExportType.USERS }.ShowDialog());
                Assert.Equal(new[] { "Export Users", "Export Success" }, ui.Seen);
            }
            Assert.Equal(file, globals.UserCSVFile);

            UMMUserArealevelMappings.Remove("CSV1");
            UMMUserAttributes.Remove("CSV1");
            UMMUsers.Remove("CSV1");
            UMMUsers.Remove("CSV2");

            using (var ui = new Ui())
            {
                ui.Then(f =>
                {
                    Ui.Find<TextBox>(f, "_fileToImportTxt").Text = file;
                    Ui.Click(f, "_importBtn");
                }).Answer(DialogResult.OK).Answer(DialogResult.OK);
                Assert.Equal(DialogResult.OK, new ImportDlg { AppGlobals = globals, ImportFile = ImportDlg.ImportType.USERS }.ShowDialog());
            }
            UMMUserDTO cara = UMMUsers.Get("CSV1", false);
            Assert.Equal(("Cara", "Stone", "Q"), (cara.FirstName, cara.LastName, cara.MiddleInitial));
            UMMUserAttributeDTO attributes = UMMUserAttributes.Get("CSV1");
            Assert.Equal(("4321", "26 bit Wiegand", 12, "777"), (attributes.Passcode, attributes.CardType, attributes.Sitecode, attributes.Carddata));
            Assert.Equal("5", UMMUserArealevelMappings.Get("CSV1", 2).AreaLevels);
            Assert.Equal("Dan", UMMUsers.Get("CSV2", false).FirstName);
        }

        /// <summary>Imports the rows through the Import Users dialog, merging, and closes it whatever the result.</summary>
        private string ImportUsers(params string[] rows)
        {
            string file = Path.Combine(_db.DataHome, Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllLines(file, rows);
            using (var ui = new Ui())
            {
                Form dialog = null;
                ui.Then(f =>
                {
                    dialog = f;
                    Ui.Find<TextBox>(f, "_fileToImportTxt").Text = file;
                    Ui.Click(f, "_importBtn");
                });
                if (UMMUsers.GetCount() > 0) ui.Answer(DialogResult.OK);
                ui.Then(f => { dialog.DialogResult = DialogResult.Cancel; f.DialogResult = DialogResult.OK; });
                new ImportDlg { AppGlobals = new StateData(), ImportFile = ImportDlg.ImportType.USERS }.ShowDialog();
                return ui.Seen.Last();
            }
        }

        [Fact]
        public void ImportAcceptsASpaceAfterAComma()
        {
            Assert.Equal("Import Success", ImportUsers("SP1, Sam, Poe, Q"));
            Assert.Equal(("Sam", "Poe"), (UMMUsers.Get("SP1", false).FirstName, UMMUsers.Get("SP1", false).LastName));
        }

        [Fact]
        public void ImportReadsRowsShorterThanTheFullLayout()
        {
            Assert.Equal("Import Success", ImportUsers("SR1,Sid,Roe,,1234", "SR2,Ivy,Orr,,5678,26 bit Wiegand,12,777,RADION,,3"));
            Assert.Equal("1234", UMMUserAttributes.Get("SR1").Passcode);
            Assert.Equal("3", UMMUserArealevelMappings.Get("SR2", 1).AreaLevels);
        }

        [Fact]
        public void ImportFromPanelsKeepsUser1ApartFromUser10()
        {
            STBasePanel panel = STPanelFactory.CreatePanel(RPSEnums.DBPanelTypes.US1B_5512);
            panel.Items.RawPIF = new byte[(int)panel.Items.GetType().GetProperty("RawPIFSize").GetValue(panel.Items)];
            panel.Items.FromPIF(true);
            foreach (var (number, name, passcode) in new[] { (1, "USER 10", "101010"), (2, "USER 1", "111111") })
            {
                RPSUser user = panel.GetUser(number);
                (user.UserNameFirstLanguage, user.Passcode) = (name, passcode);
                panel.SetUser(number, user);
            }
            string guid = Guid.NewGuid().ToString();
            RPSPanel.Add(new PanelDTO { GUID = guid, Name = "Annex", PanelType = (int)RPSEnums.DBPanelTypes.US1B_5512, CreateDate = DateTime.Now }, false);
            RPSDat.Add(new DATDTO { GUID = guid, data = panel.Items.ToPIF() });
            // The panel's other users have no passcode; this option leaves them out.
            UMMOptions.ImportNoBlankPasscodes = true;
            try
            {
                using (var ui = new Ui())
                {
                    Form dialog = null;
                    ui.Then(f =>
                    {
                        dialog = f;
                        Ui.Find<CheckBox>(f, "_selectAllCheck").Checked = false;
                        GridControl grid = Ui.Find<GridControl>(f, "_panelsGrid");
                        grid[Enumerable.Range(1, grid.RowCount).Single(r => grid[r, 2].Text == "Annex"), 1].CellValue = "1";
                        Ui.Click(f, "_importBtn");
                    }).Then(f => { dialog.DialogResult = DialogResult.Cancel; f.DialogResult = DialogResult.OK; });
                    new ImportFromRPSDlg { DB = _db.DB, UMMOperator = UmmFixture.Operator, UMMEvents = new EventManager() }.ShowDialog();
                }
            }
            finally
            {
                UMMOptions.ImportNoBlankPasscodes = false;
            }
            Assert.Equal("101010", UMMUserAttributes.Get("USER 10")?.Passcode);
            Assert.Equal("111111", UMMUserAttributes.Get("USER 1")?.Passcode);
        }

        [Fact]
        public void UpdateMappedPanelsDoesNotReportAllUpdatedWhenALockedPanelWasSkipped()
        {
            PanelUsersViewTests.AddPanel(_db, "LockA", "5151");
            PanelUsersViewTests.AddPanel(_db, "LockB", "5252");
            _db.AddOperator(Guid.NewGuid().ToString(), "carl", "carlpw", 15);
            LockedPanels.CheckAndLock("LockA", "carl", true);
            UMMUsers.Add(new UMMUserDTO { UserID = "LOCKU", FirstName = "Lou", LastName = "Kent" });
            UMMUserMappings.Add("LOCKU", "LockA", 3);
            UMMUserMappings.Add("LOCKU", "LockB", 3);
            RPSUser changed = PanelUsersViewTests.StoredUser(_db, "LockB", 3);
            changed.Passcode = "513579";
            var accounts = new List<OneAccount>
            {
                new OneAccount { Name = "LockA", PanelType = RPSEnums.DBPanelTypes.US1B_5512 },
                new OneAccount { Name = "LockB", PanelType = RPSEnums.DBPanelTypes.US1B_5512 },
            };
            string message = null;
            using (var ui = new Ui())
            {
                ui.Then(f => Ui.Click(f, "_OKBtn"))
                  // Mono's message box keeps its text in msgbox_text.
                  .Then(f => { message = Ui.Field<string>(f, "msgbox_text"); f.DialogResult = DialogResult.OK; });
                new UpdateMappedPanelsDlg { UserID = "LOCKU", UMMEvents = new UMM.EventObjects.EventManager(), DB = _db.DB, PanelAccounts = accounts, UMMOperator = UmmFixture.Operator, ChangedUser = changed, RowIndex = 1 }.ShowDialog();
                Assert.Equal(new[] { "Mapped Panels", "Success" }, ui.Seen);
            }
            Assert.Equal("513579", PanelUsersViewTests.StoredUser(_db, "LockB", 3).Passcode);
            Assert.NotEqual("513579", PanelUsersViewTests.StoredUser(_db, "LockA", 3).Passcode);
            Assert.StartsWith("Some user changes are not valid", message);
        }
    }
}
