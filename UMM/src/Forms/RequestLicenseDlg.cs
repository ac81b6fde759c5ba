using System;
using System.Windows.Forms;

namespace UMM.Forms
{
    public partial class RequestLicenseDlg : Form
    {
        public string EmailAddress { get; set; }
        public string IxdalinID { get; set; }
        public RequestLicenseDlg()
        {
            InitializeComponent();
        }

        private void RequestLicenseDlg_Load(object sender, EventArgs e)
        {
            // The request text is built when the form loads, so IxdalinID and EmailAddress must
            // be set before it is shown.
            string formattedInfo = string.Format("Request for UMM License:\r\nIxdalin Customer ID: {0}\r\nemail address: {1}", this.IxdalinID, this.EmailAddress);
            this._licenseInfoTxt.Text = formattedInfo;
        }

        private void _copyBtn_Click(object sender, EventArgs e)
        {
            // This copies whatever the text box holds at click time.
            Clipboard.SetText(_licenseInfoTxt.Text);
        }

        
    }
}
