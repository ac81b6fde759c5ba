using System;
using System.Windows.Forms;

namespace UMM.Forms
{
    /// <summary>
    /// Tips shown at startup, one at a time. ShowTips carries the "Show tips at startup" choice in and out;
    /// the caller stores it when the dialog returns OK.
    /// </summary>
    public partial class UMMTipsDlg : Form
    {
        private static readonly string[] Tips =
        {
            "Users holds the people you manage. Add, change or delete them there, and use Show in User Mappings to see the panels a user is mapped to.",
            "User Mappings maps one user to a user number on each of several panels. Save writes the user's data into every mapped panel.",
            "Panel Users shows the users stored in one panel. Select a panel, edit its users, and save the changes back to the RPS database.",
            "Audit lists the problems found in your edits before they are saved. History lists every change that was saved.",
            "A panel you are editing is locked for other operators. Configure > Manage Panel Locks releases locks that were left behind.",
        };

        private int _tipIndex;

        public bool ShowTips { get; set; }

        public UMMTipsDlg()
        {
            InitializeComponent();
        }

        private void UMMTipsDlg_Load(object sender, EventArgs e)
        {
            _showTipsChk.Checked = ShowTips;
            _tipIndex = new Random().Next(Tips.Length);
            _tipLbl.Text = Tips[_tipIndex];
        }

        private void _nextBtn_Click(object sender, EventArgs e)
        {
            _tipIndex = (_tipIndex + 1) % Tips.Length;
            _tipLbl.Text = Tips[_tipIndex];
        }

        private void _OKBtn_Click(object sender, EventArgs e)
        {
            ShowTips = _showTipsChk.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
