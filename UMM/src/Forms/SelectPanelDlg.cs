using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BasePanel.Database.Accounts;
using BasePanel.Enums;

namespace UMM.Forms
{
    /// <summary>
    /// Lists the panel accounts (name, type, description) to pick the panel whose users are shown. PanelName
    /// holds the chosen panel after OK.
    /// </summary>
    public partial class SelectPanelDlg : Form
    {
        public List<OneAccount> PanelAccounts { get; set; }
        public string PanelName { get; set; }

        public SelectPanelDlg()
        {
            InitializeComponent();
        }

        private void SelectPanelDlg_Load(object sender, EventArgs e)
        {
            _panelsList.Items.Clear();
            if (PanelAccounts != null)
            {
                foreach (OneAccount oneAccount in PanelAccounts.OrderBy(a => a.Name))
                {
                    ListViewItem item = new ListViewItem(oneAccount.Name);
                    item.SubItems.Add(RPSEnums.GetDescription(oneAccount.PanelType));
                    item.SubItems.Add(oneAccount.Description ?? string.Empty);
                    _panelsList.Items.Add(item);
                    item.Selected = oneAccount.Name.Equals(PanelName);
                }
            }
        }

        private void _panelsList_DoubleClick(object sender, EventArgs e)
        {
            _OKBtn_Click(sender, e);
        }

        private void _OKBtn_Click(object sender, EventArgs e)
        {
            if (_panelsList.SelectedItems.Count == 1)
            {
                PanelName = _panelsList.SelectedItems[0].Text;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
