using System;
using System.Linq;
using System.Windows.Forms;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;

namespace UMM.Forms
{
    /// <summary>
    /// Picks the user whose mappings are shown: the list holds every UMM user by user ID and name. UserID holds
    /// the chosen ID after OK.
    /// </summary>
    public partial class SelectUserIDDlg : Form
    {
        public string UserID { get; set; }

        public SelectUserIDDlg()
        {
            InitializeComponent();
        }

        private void SelectUserIDDlg_Load(object sender, EventArgs e)
        {
            _userIDLbl.Text = UMMOptions.UserIDLabel;
            _usersList.Items.Clear();
            foreach (UMMUserDTO user in UMMUsers.GetAll(false).OrderBy(u => u.UserID))
            {
                ListViewItem item = new ListViewItem(user.UserID);
                item.SubItems.Add(string.Format("{0}, {1}", user.LastName, user.FirstName));
                _usersList.Items.Add(item);
            }
        }

        private void _usersList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_usersList.SelectedItems.Count == 1)
            {
                _userIDTxt.Text = _usersList.SelectedItems[0].Text;
            }
        }

        private void _usersList_DoubleClick(object sender, EventArgs e)
        {
            _OKBtn_Click(sender, e);
        }

        private void _OKBtn_Click(object sender, EventArgs e)
        {
            UserID = _userIDTxt.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
