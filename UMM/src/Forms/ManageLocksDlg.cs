using System;
using System.Windows.Forms;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using UMM.Locks;

namespace UMM.Forms
{
    /// <summary>
    /// Lists the panel locks held in the RPS database (panel and operator) so that locks left behind can be
    /// released, whoever holds them. The dialog returns OK when at least one lock was released.
    /// </summary>
    public partial class ManageLocksDlg : Form
    {
        private int _released;

        public string UMMOperator { get; set; }
        public string UserDataPath { get; set; }

        public ManageLocksDlg()
        {
            InitializeComponent();
        }

        private void ManageLocksDlg_Load(object sender, EventArgs e)
        {
            LoadLocks();
        }

        private void LoadLocks()
        {
            _locksList.Items.Clear();
            foreach (LockPanelDTO oneLock in RPSPanelLock.GetAll())
            {
                PanelDTO panel = RPSPanel.GetPanelByGUID(oneLock.PanelGUID);
                if (panel == null)
                {
                    continue;
                }
                OperatorDTO op = RPSOperator.GetOperatorByGUID(oneLock.OperatorGUID);
                ListViewItem item = new ListViewItem(panel.Name);
                item.SubItems.Add(op != null && !string.IsNullOrWhiteSpace(op.UserName) ? op.UserName : oneLock.OperatorGUID);
                _locksList.Items.Add(item);
            }
            _releaseBtn.Enabled = _locksList.Items.Count > 0;
        }

        private void _releaseBtn_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in _locksList.CheckedItems)
            {
                LockedPanels.Unlock(item.Text, true);
                _released++;
            }
            LoadLocks();
        }

        private void _closeBtn_Click(object sender, EventArgs e)
        {
            DialogResult = _released > 0 ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
