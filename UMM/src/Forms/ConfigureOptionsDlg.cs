/*
 * Lets the user view and edit the settings held in the static UMMOptions properties. The settings
 * are grouped into five panels, and only one panel is visible at a time. The constructor pairs
 * each list box entry with a panel by position, and the list box selection handler shows the
 * matching panel. On Load, InitializeUMMOptions copies UMMOptions into the controls. On OK,
 * ValidateOptions checks the range, auto-fill and label rules, and only if they pass does
 * OKBtn_click write every control back to UMMOptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UMM.OnLineHelp;
using RPSDatabase.BLL;


namespace UMM.Forms
{
    public partial class ConfigureOptionsDlg : Form
    {
        /// <summary>
        /// Panels in the same order as _optionGroups, so a list box index is also an index into
        /// this list.
        /// </summary>
        private List<Panel> _optionPanels;
        /// <summary>
        /// Bounds used by ValidateOptions for both ends of the user number range and quoted in its
        /// error messages; the label limit is likewise checked against the User ID label text
        /// length.
        /// </summary>
        public static int MIN_USER_NUMBER = 0;
        public static int MAX_USER_NUMBER = 2000;
        public static int MAX_USERID_LABEL_LEN = 10;

        /// <summary>
        /// User ID label as loaded, compared on OK to decide whether to warn that a restart is
        /// needed.
        /// </summary>
        private string _previousUserIDLabel = string.Empty;
        private UMMHelp _help = UMMHelp.HelpSingleTon;
        /// <summary>
        /// Order here must match the panel insertion order in the constructor, or selecting an
        /// entry shows the wrong panel.
        /// </summary>
        private string[] _optionGroups = { "User ID options", "User Mapping options", "Audit options", "Operator Security Level", "Display options" };
        public ConfigureOptionsDlg()
        {
            InitializeComponent();

            _optionPanels = new List<Panel>();
            // Registers the help page shown when F1 is pressed on this form.
            _help.SetF1Help(this, "configure_menu_options.html");

            int insertIndex = 0;
            foreach (string optionGroup in _optionGroups)
            {
                _optionGroupsLB.Items.Add(optionGroup);
            }

            // Each Insert at the next index appends, giving panel order User, Mapping, Audit,
            // Access, Display to line up with _optionGroups.
            _optionPanels.Insert(insertIndex++, this._pnlUserOptions);
            _optionPanels.Insert(insertIndex++, this._pnlMappingOptions);
            _optionPanels.Insert(insertIndex++, this._pnlAuditOptions);
            _optionPanels.Insert(insertIndex++, this._pnlAccessOptions);
            _optionPanels.Insert(insertIndex++, this._pnlDisplayOptions);
            // Setting the index raises SelectedIndexChanged, so the User ID panel is shown and the
            // others hidden before the form first appears.
            _optionGroupsLB.SelectedIndex = 0;
        }

        private void InitializeUMMOptions()
        {
            // If auto-fill is on but none of its three rules is set, the user-name rule is
            // switched on in UMMOptions itself, so the dialog never opens in a state
            // ValidateOptions would reject.
            if (UMMOptions.AutoFillNextUserNumber)
            {
                bool pascode = UMMOptions.AutoFillIfPascodeIsBlank;
                bool card = UMMOptions.AutoFillIfCardDataIsblank;
                bool window = UMMOptions.AutoFillIfUserNameIsDefault;

                if (!pascode && !card && !window)
                {
                    UMMOptions.AutoFillIfUserNameIsDefault = true;
                }
            }

            // Changing Checked here raises CheckedChanged, which calls GhostAutoFillOptions before
            // the three rule boxes below are loaded.
            _optionAutoFillNextUserNumber.Checked = UMMOptions.AutoFillNextUserNumber;
            _optionAutoFillIfCardDataIsBlank.Checked = UMMOptions.AutoFillIfCardDataIsblank;
            _optionAutoFillIfPasscodeIsBlank.Checked =  UMMOptions.AutoFillIfPascodeIsBlank;
            _optionAutoFillIfUserNameIsDefault.Checked = UMMOptions.AutoFillIfUserNameIsDefault;                        
            _optionScramblePasscodeOnDelete.Checked = UMMOptions.RandomizePasscodeOnDelete;
            _optionAllowChangestoInstaller.Checked = UMMOptions.AllowChangesToInstaller;
                        
            _optionAutoReplicate.Checked = UMMOptions.AutoReplicateFromFirstRow;
            _optionUseRangeForUserNumber.Checked = UMMOptions.UseRangeForUserNumber;
            _optionToRange.IntegerValue = UMMOptions.UserToValue;
            _optionFromRange.IntegerValue = UMMOptions.UserFromValue;
            this._optionUMMAccessLevel.IntegerValue = UMMOptions.UMMAccessLevel;
            this._optionForceOldUserNumFormat.Checked = UMMOptions.ForceBackwardCompatibleUserName;
            _optionUMMAccessLevel.IntegerValue = UMMOptions.UMMAccessLevel;

            _optionCheckAllCardDataAreEqual.Checked = UMMOptions.AuditAllCardDataForUserAreEqual;
            _optionCheckNoBlankPasscodes.Checked = UMMOptions.AuditNoBlankPasscodes;
            _optionCheckAllPasscodesAreEqual.Checked = UMMOptions.AuditAllPasscodesForUserAreEqual;
            _optionCheckDuressPlus1.Checked = UMMOptions.AuditDuressPlus1;
            _optionCheckAllSiteCodesAreEqual.Checked = UMMOptions.AuditAllSiteCodeForUserAreEqual;
            _optionCheckAllAreaAuthoritiesAreEqual.Checked = UMMOptions.AuditAllAreaAuthoritiesForUserAreEqual;
            _optionCheckAllSiteCodesEqualTo.Checked = UMMOptions.AuditAllSiteCodeForUserEqualsValue;
            _integerSiteCode.IntegerValue = UMMOptions.SiteCodeToAuditAgainst ;
            // Loaded and saved even though the checkbox is created hidden.
            _optionUseDynamicFiltering.Checked = UMMOptions.UseDynamicFiltering;

            this._optionCheckEnforcePasscodesLength.Checked = UMMOptions.AuditPasscodeLenEnforced;
            this._userIDLabelTxt.Text = UMMOptions.UserIDLabel;
            // Taken from the text box after assignment, so the later comparison uses the same
            // string the user starts from.
            _previousUserIDLabel = this._userIDLabelTxt.Text;

            // Needed even after the CheckedChanged call: when auto-fill is off Checked stays
            // false, no event fires, and the rule boxes would otherwise keep stored values and
            // stay enabled.
            GhostAutoFillOptions(this._optionAutoFillNextUserNumber.Checked);
     
        }

        /// <summary>
        /// Hides every panel except the one at the selected index. When SelectedIndex is -1 no
        /// index matches and all panels are hidden.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this._optionGroupsLB.SelectedIndex;
            int index = 0;

            foreach (Panel optionPanel in _optionPanels)
            {
                if (index != selectedIndex)
                {
                    optionPanel.Hide();

                }
                else
                {
                    // The designer places panels at scattered positions; the visible one is moved
                    // to the common spot to the right of the list box and brought to the front.
                    Point pnlLocation = new Point(175, 12);
                    optionPanel.Location = pnlLocation;
                    optionPanel.Show();
                    optionPanel.BringToFront();

                }

                index++;
            }
        }

       

        /// <summary>
        /// The designer gives this button DialogResult.Cancel, so the handler must overwrite it: OK
        /// when the options are valid, None when they are not, which keeps the form open for
        /// correction.
        /// </summary>
        private void OKBtn_click(object sender, EventArgs e)
        {
            if (ValidateOptions())
            {
                DialogResult = DialogResult.OK;

                // Settings are written only after validation passes, so an invalid dialog leaves
                // UMMOptions unchanged.
                UMMOptions.AuditAllCardDataForUserAreEqual = _optionCheckAllCardDataAreEqual.Checked;
                UMMOptions.AuditNoBlankPasscodes = _optionCheckNoBlankPasscodes.Checked;
                UMMOptions.AuditAllPasscodesForUserAreEqual = _optionCheckAllPasscodesAreEqual.Checked;
                UMMOptions.AuditDuressPlus1 = _optionCheckDuressPlus1.Checked;
                UMMOptions.AuditAllSiteCodeForUserAreEqual = _optionCheckAllSiteCodesAreEqual.Checked;
                UMMOptions.AuditAllAreaAuthoritiesForUserAreEqual = _optionCheckAllAreaAuthoritiesAreEqual.Checked;
                UMMOptions.AuditAllSiteCodeForUserEqualsValue = _optionCheckAllSiteCodesEqualTo.Checked;
                // IntegerValue is a long; the cast fits because the control limits it to 0 to
                // 1000.
                UMMOptions.SiteCodeToAuditAgainst = (int) this._integerSiteCode.IntegerValue;
                UMMOptions.UseDynamicFiltering = this._optionUseDynamicFiltering.Checked;

                UMMOptions.AutoFillNextUserNumber = this._optionAutoFillNextUserNumber.Checked;
                UMMOptions.AutoFillIfCardDataIsblank = this._optionAutoFillIfCardDataIsBlank.Checked;
                UMMOptions.AutoFillIfPascodeIsBlank = this._optionAutoFillIfPasscodeIsBlank.Checked;
                UMMOptions.AutoFillIfUserNameIsDefault = this._optionAutoFillIfUserNameIsDefault.Checked;                
                UMMOptions.RandomizePasscodeOnDelete = this._optionScramblePasscodeOnDelete.Checked;
                UMMOptions.AllowChangesToInstaller = this._optionAllowChangestoInstaller.Checked;

                UMMOptions.AutoReplicateFromFirstRow = this._optionAutoReplicate.Checked;
                UMMOptions.UseRangeForUserNumber = this._optionUseRangeForUserNumber.Checked;
                UMMOptions.UserToValue = (int) this._optionToRange.IntegerValue;
                UMMOptions.UserFromValue = (int) this._optionFromRange.IntegerValue;
                UMMOptions.UMMAccessLevel = (int)this._optionUMMAccessLevel.IntegerValue;
                UMMOptions.ForceBackwardCompatibleUserName = this._optionForceOldUserNumFormat.Checked;
                UMMOptions.AuditPasscodeLenEnforced = this._optionCheckEnforcePasscodesLength.Checked;
                UMMOptions.UserIDLabel = this._userIDLabelTxt.Text;

                //show Save message
                if (!_previousUserIDLabel.Equals(_userIDLabelTxt.Text))
                {
                    MessageBox.Show("You have changed the User ID label. Changes to User ID label will take effect after restarting UMM.", "Changes to User ID Label", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// With false, the three auto-fill rule boxes are cleared and disabled. With true, they are
        /// only enabled and keep their checked state.
        /// </summary>
        private void GhostAutoFillOptions(bool ghost)
        {
            if (!ghost)
            {
                this._optionAutoFillIfUserNameIsDefault.Checked = false;
                this._optionAutoFillIfPasscodeIsBlank.Checked = false;
                this._optionAutoFillIfCardDataIsBlank.Checked = false;
            }

            this._optionAutoFillIfUserNameIsDefault.Enabled = ghost;
            this._optionAutoFillIfPasscodeIsBlank.Enabled = ghost;
            this._optionAutoFillIfCardDataIsBlank.Enabled = ghost;
        }

        /// <summary>
        /// Checks run in a fixed order, and each later check is skipped once valid is false, so
        /// only the first failure is shown. Returns false after showing that message.
        /// </summary>
        private bool ValidateOptions()
        {
            bool valid = true;            
            int fromRange = (int)_optionFromRange.IntegerValue;
            int toRange = (int)_optionToRange.IntegerValue;

            string errorMsg = string.Empty;

            //User range check first value must be smaller than the second value
            if (fromRange > toRange)
            {
                errorMsg = string.Format("You have entered invalid User Number range. User Number range 'from' must be less than 'to' value.");
                valid = false;
            }

            //From value should be in range
            if (valid)
            {
                // Valid values run from 0 to 2000 inclusive, so 2001 fails here while 2000 passes.
                if (fromRange < MIN_USER_NUMBER || fromRange > MAX_USER_NUMBER)
                {
                    errorMsg = string.Format("You have entered invalid User Number 'From' value. Valid User Numbers are between {0} and {1}.", ConfigureOptionsDlg.MIN_USER_NUMBER, ConfigureOptionsDlg.MAX_USER_NUMBER);
                    valid = false;
                }
            }

            //To value should be in range
            if (valid)
            {
                if (toRange < MIN_USER_NUMBER || toRange > MAX_USER_NUMBER)
                {
                    errorMsg = string.Format("You have entered invalid User Number 'To' value. Valid User Numbers are between {0} and {1}.", ConfigureOptionsDlg.MIN_USER_NUMBER, ConfigureOptionsDlg.MAX_USER_NUMBER);
                    valid = false;
                }
            }

            //Autofill rules must be chosen
            if (valid && _optionAutoFillNextUserNumber.Checked)
            {
                if (!this._optionAutoFillIfUserNameIsDefault.Checked && !this._optionAutoFillIfPasscodeIsBlank.Checked && !this._optionAutoFillIfCardDataIsBlank.Checked)
                {
                    errorMsg = string.Format("You must chose at least one Auto Fill rule if 'Auto Fill Next Available User Number' is checked.");
                    valid = false;
                }
            }

            // Check length of Variable User ID Label
            if (valid && this._userIDLabelTxt.Text.Length > MAX_USERID_LABEL_LEN)
            {
                errorMsg = string.Format("The User ID label entered exceeds the maximum label length allowed. User ID labels must be no longer than {0} characters.", MAX_USERID_LABEL_LEN);
                valid = false;
            }

            if (!valid)
            {
                MessageBox.Show(errorMsg, "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return valid;
}

        private void ConfigureOptionsDlg_Load(object sender, EventArgs e)
        {
            // Controls are filled at Load rather than in the constructor, so they reflect
            // UMMOptions each time the form is loaded.
            InitializeUMMOptions();
        }

        private void _optionAutoFillNextUserNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the rule boxes in step with the auto-fill box each time the user toggles it.
            GhostAutoFillOptions(this._optionAutoFillNextUserNumber.Checked);
        }
    }
}
