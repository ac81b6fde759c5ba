using System;
using System.Windows.Forms;
using RPSDatabase.BLL;

namespace UMM.Forms
{
    /// <summary>
    /// Audit options of the import from the panel accounts: which blank values are refused, and which conflicts
    /// between panels only warn instead of stopping the import. OK stores them in the UMM options.
    /// </summary>
    public partial class ImportOptionsDlg : Form
    {
        public ImportOptionsDlg()
        {
            InitializeComponent();
        }

        private void ImportOptionsDlg_Load(object sender, EventArgs e)
        {
            _noBlankPasscodesChk.Checked = UMMOptions.ImportNoBlankPasscodes;
            _noBlankCardDataChk.Checked = UMMOptions.ImportNoBlankCardData;
            _noBlankRFIDChk.Checked = UMMOptions.ImportNoBlankRFID;
            _conflictPasscodesChk.Checked = UMMOptions.ImportConflictPasscodes;
            _conflictCardDataChk.Checked = UMMOptions.ImportConflictCardData;
            _conflictRFIDChk.Checked = UMMOptions.ImportConflictRFID;
            _conflictAreaLevelChk.Checked = UMMOptions.ImportConflictAreaLevel;
        }

        private void _OKBtn_Click(object sender, EventArgs e)
        {
            UMMOptions.ImportNoBlankPasscodes = _noBlankPasscodesChk.Checked;
            UMMOptions.ImportNoBlankCardData = _noBlankCardDataChk.Checked;
            UMMOptions.ImportNoBlankRFID = _noBlankRFIDChk.Checked;
            UMMOptions.ImportConflictPasscodes = _conflictPasscodesChk.Checked;
            UMMOptions.ImportConflictCardData = _conflictCardDataChk.Checked;
            UMMOptions.ImportConflictRFID = _conflictRFIDChk.Checked;
            UMMOptions.ImportConflictAreaLevel = _conflictAreaLevelChk.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
