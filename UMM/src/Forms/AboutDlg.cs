using System;
using System.Windows.Forms;

namespace UMM.Forms
{
    /// <summary>
    /// Program name and the version the main window passes in UMMVersion.
    /// </summary>
    public partial class AboutDlg : Form
    {
        public string UMMVersion { get; set; }

        public AboutDlg()
        {
            InitializeComponent();
        }

        private void AboutDlg_Load(object sender, EventArgs e)
        {
            _versionLbl.Text = string.Format("Version {0}", UMMVersion);
        }
    }
}
