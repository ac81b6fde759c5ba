using System;
using System.Windows.Forms;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using UMM.DB;

namespace UMM.Forms
{
    /// <summary>
    /// Operator login. The database named by DB is connected first (its settings can be changed through
    /// ConfigureDBDlg), then the RPS operator's name and password are checked, and the operator's authority
    /// level must reach the UMM access level of the options. A refusal is shown in the dialog, which stays open.
    /// </summary>
    public partial class LoginDlg : Form
    {
        public DBSettings DB { get; set; }
        public string UMMUser { get; private set; }
        public string UMMUserGUID { get; private set; }

        public LoginDlg()
        {
            InitializeComponent();
        }

        private void LoginDlg_Load(object sender, EventArgs e)
        {
            if (DB == null)
            {
                DB = new DBSettings();
            }
            ShowDatabase();
        }

        private void ShowDatabase()
        {
            _databaseLbl.Text = string.IsNullOrWhiteSpace(DB.SQLServer)
                ? "Database: not set. Click Database... to choose it."
                : string.Format("Database: {0} on {1}", DB.RPSDB, DB.SQLServer);
        }

        private void _databaseBtn_Click(object sender, EventArgs e)
        {
            ConfigureDBDlg configureDBDlg = new ConfigureDBDlg();
            configureDBDlg.DB = DB;
            if (configureDBDlg.ShowDialog(this) == DialogResult.OK)
            {
                DB = configureDBDlg.DB;
                ShowDatabase();
            }
        }

        private void _OKBtn_Click(object sender, EventArgs e)
        {
            _errorLbl.Text = string.Empty;

            // As the other RPS programs do, the BLL is pointed at the database before the first call.
            EFManager.SetConnectionString(DB.SQLServer, DB.RPSDB, DB.UseWindowsAuth, DB.SQLUser, DB.SQLPassword, null, null);
            OperatorDTO op;
            try
            {
                string version;
                EFManager.TestConnection(out version);
                op = RPSOperator.Login(_userNameTxt.Text.Trim(), _passwordTxt.Text);
            }
            catch (Exception ex)
            {
                _errorLbl.Text = string.Format("Cannot connect to the database {0} on {1}: {2}", DB.RPSDB, DB.SQLServer, ex.Message);
                return;
            }

            if (op == null)
            {
                _errorLbl.Text = "The user name or password is incorrect.";
                _passwordTxt.Clear();
                _passwordTxt.Focus();
                return;
            }

            int accessLevel = UMMOptions.UMMAccessLevel;
            if (op.AuthorityLevel < accessLevel)
            {
                _errorLbl.Text = string.Format("Operator {0} has authority level {1}. UMM requires level {2} or higher.", op.UserName, op.AuthorityLevel, accessLevel);
                return;
            }

            UMMUser = op.UserName;
            UMMUserGUID = op.GUID;
            DialogResult = DialogResult.OK;
        }
    }
}
