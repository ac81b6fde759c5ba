using System;
using System.Windows.Forms;
using RPSDatabase.BLL;
using UMM.Licensing;

namespace UMM.Forms
{
    /// <summary>
    /// Shows the licence state and takes the Ixdalin Customer ID, the licence email address and the licence code.
    /// Request License opens the request text to send for a licence. OK stores the three values in the UMM
    /// options; the licence is validated again whenever its type is read.
    /// </summary>
    public partial class LicenseDlg : Form
    {
        public LicenseDlg()
        {
            InitializeComponent();
        }

        private void LicenseDlg_Load(object sender, EventArgs e)
        {
            _customerIDTxt.Text = UMMOptions.IxdalinCustomerID;
            _emailTxt.Text = UMMOptions.LicenseEmail;
            _licenseCodeTxt.Text = RPSLicense.LicenseCode;
            ShowLicenseState();
        }

        private void ShowLicenseState()
        {
            RPSLicense.LicenseType licenseType = RPSLicense.GetLicenseType();
            string state = licenseType.ToString();
            if (licenseType == RPSLicense.LicenseType.Valid || licenseType == RPSLicense.LicenseType.Eval)
            {
                state = string.Format("{0}, {1} days left", licenseType, RPSLicense.DaysLeft());
            }
            _stateLbl.Text = "License: " + state;
        }

        private void _requestBtn_Click(object sender, EventArgs e)
        {
            RequestLicenseDlg requestDlg = new RequestLicenseDlg();
            requestDlg.IxdalinID = _customerIDTxt.Text.Trim();
            requestDlg.EmailAddress = _emailTxt.Text.Trim();
            requestDlg.ShowDialog(this);
        }

        private void _OKBtn_Click(object sender, EventArgs e)
        {
            UMMOptions.IxdalinCustomerID = _customerIDTxt.Text.Trim();
            UMMOptions.LicenseEmail = _emailTxt.Text.Trim();
            RPSLicense.LicenseCode = _licenseCodeTxt.Text.Trim();
            ShowLicenseState();
            DialogResult = DialogResult.OK;
        }
    }
}
