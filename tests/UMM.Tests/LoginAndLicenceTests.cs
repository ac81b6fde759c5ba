using System;
using System.IO;
using System.Windows.Forms;
using RPSDatabase.BLL;
using UMM.DB;
using UMM.Forms;
using UMM.Licensing;
using Xunit;

namespace UMM.Tests
{
    [Collection("UMM")]
    public class LoginAndLicenceTests
    {
        private readonly UmmFixture _db;

        public LoginAndLicenceTests(UmmFixture db) => _db = db;

        [Fact]
        public void LoginRefusesWrongPasswordAndTooLowLevelThenAcceptsTheOperator()
        {
            _db.AddOperator(Guid.NewGuid().ToString(), "clerk", "clerkpw", 5);
            var dlg = new LoginDlg { DB = _db.DB };
            string wrongPassword = null, lowLevel = null, passwordAfterRefusal = null;
            using (var ui = new Ui())
            {
                ui.Then(f =>
                {
                    Ui.Find<TextBox>(f, "_userNameTxt").Text = UmmFixture.Operator;
                    Ui.Find<TextBox>(f, "_passwordTxt").Text = "wrong";
                    Ui.Click(f, "_OKBtn");
                    wrongPassword = Ui.Find<Label>(f, "_errorLbl").Text;
                    passwordAfterRefusal = Ui.Find<TextBox>(f, "_passwordTxt").Text;

                    Ui.Find<TextBox>(f, "_userNameTxt").Text = "clerk";
                    Ui.Find<TextBox>(f, "_passwordTxt").Text = "clerkpw";
                    Ui.Click(f, "_OKBtn");
                    lowLevel = Ui.Find<Label>(f, "_errorLbl").Text;

                    Ui.Find<TextBox>(f, "_userNameTxt").Text = UmmFixture.Operator;
                    Ui.Find<TextBox>(f, "_passwordTxt").Text = UmmFixture.Password;
                    Ui.Click(f, "_OKBtn");
                });
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
            }
            Assert.Equal("The user name or password is incorrect.", wrongPassword);
            Assert.Equal("", passwordAfterRefusal);
            Assert.Contains("requires level 15", lowLevel);
            Assert.Equal(UmmFixture.Operator, dlg.UMMUser);
            Assert.Equal(_db.OperatorGUID, dlg.UMMUserGUID);
        }

        [Fact]
        public void TheSavedDatabasePasswordIsNotPlainAndReadsBackAsDoOlderPlainFiles()
        {
            var state = new StateData();
            string file = state.StateDataFileName, before = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                File.WriteAllText(file, "<StateData><DB><SQLUser>sa</SQLUser><SQLPassword>older-pw</SQLPassword></DB></StateData>");
                Assert.Equal("older-pw", StateData.DeserializeXML().DB.SQLPassword);
                state.DB = new DBSettings { SQLUser = "sa", SQLPassword = "stand-in-pw" };
                state.SerializeXMLFile();
                Assert.DoesNotContain("stand-in-pw", File.ReadAllText(file));
                Assert.Equal(("sa", "stand-in-pw"), (StateData.DeserializeXML().DB.SQLUser, StateData.DeserializeXML().DB.SQLPassword));
            }
            finally
            {
                if (before == null) File.Delete(file); else File.WriteAllText(file, before);
            }
        }

        [Fact]
        public void LicenceCheckRefusesEveryLicenceAndTheMainWindowStops()
        {
            Assert.Equal(RPSLicense.LicenseType.None, RPSLicense.GetLicenseType());
            RPSLicense.ApplyEvalLicense();
            Assert.Equal(RPSLicense.LicenseType.None, RPSLicense.GetLicenseType());

            _mainUMM main = _db.Views.Main;
            bool goOn, closing = false;
            // The refused check closes the main window; the close is noted and cancelled, as the other tests share the window.
            FormClosingEventHandler keepOpen = (s, e) => { closing = true; e.Cancel = true; };
            main.FormClosing += keepOpen;
            using (var ui = new Ui())
            {
                // The prompt's OK opens the licence dialog, where a customer ID and a licence code are entered.
                ui.Answer(DialogResult.OK).Then(f =>
                {
                    Ui.Find<TextBox>(f, "_customerIDTxt").Text = "C-1001";
                    Ui.Find<TextBox>(f, "_licenseCodeTxt").Text = "ABCD-EFGH-IJKL";
                    Ui.Click(f, "_OKBtn");
                });
                goOn = (bool)Ui.Invoke(main, "CheckForLicensing");
                Assert.Equal(new[] { "No License", "UMM License" }, ui.Seen);
            }
            main.FormClosing -= keepOpen;
            Assert.False(goOn);
            Assert.True(closing);
            Assert.Equal("C-1001", UMMOptions.IxdalinCustomerID);
            Assert.Equal(RPSLicense.LicenseType.Invalid, RPSLicense.GetLicenseType());
            Assert.Equal(0, RPSLicense.DaysLeft());
        }
    }
}
