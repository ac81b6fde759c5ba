using System;
using System.Windows.Forms;
using UMM.DB;

namespace UMM.Forms
{
    /// <summary>
    /// Edits the database connection settings: SQL Server instance, RPS database, and Windows or SQL
    /// authentication. DB holds a new settings object after OK; Cancel leaves the given one untouched.
    /// </summary>
    public partial class ConfigureDBDlg : Form
    {
        public DBSettings DB { get; set; }

        public ConfigureDBDlg()
        {
            InitializeComponent();
        }

        private void ConfigureDBDlg_Load(object sender, EventArgs e)
        {
            if (DB == null)
            {
                DB = new DBSettings();
            }
            _serverTxt.Text = DB.SQLServer;
            _databaseTxt.Text = DB.RPSDB;
            _windowsAuthChk.Checked = DB.UseWindowsAuth;
            _sqlUserTxt.Text = DB.SQLUser;
            _sqlPasswordTxt.Text = DB.SQLPassword;
            ShowAuthentication();
        }

        private void _windowsAuthChk_CheckedChanged(object sender, EventArgs e)
        {
            ShowAuthentication();
        }

        private void ShowAuthentication()
        {
            _sqlUserTxt.Enabled = !_windowsAuthChk.Checked;
            _sqlPasswordTxt.Enabled = !_windowsAuthChk.Checked;
        }

        private void _OKBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_serverTxt.Text) || string.IsNullOrWhiteSpace(_databaseTxt.Text))
            {
                MessageBox.Show("The server and database names cannot be blank.", "Database Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DBSettings db = new DBSettings();
            db.SQLServer = _serverTxt.Text.Trim();
            db.RPSDB = _databaseTxt.Text.Trim();
            db.UseWindowsAuth = _windowsAuthChk.Checked;
            db.SQLUser = _sqlUserTxt.Text.Trim();
            db.SQLPassword = _sqlPasswordTxt.Text;
            DB = db;
            DialogResult = DialogResult.OK;
        }
    }
}
