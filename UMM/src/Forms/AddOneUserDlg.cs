/*
 * Runs a Windows Forms dialog that adds a new user or changes an existing one, collecting the user
 * ID, names, passcode, card type, site code, card data, wireless keyfob ID and one authority level
 * per area. Load reads ChangeUser to pick change or add mode, fills the combo boxes, sets the user
 * ID length limit from the backward-compatible option and builds the authority grid from
 * AreaAuthorityLevels. OK runs a fixed chain of checks and shows only the first failure. On
 * success it writes trimmed values into User and UserAttribute; in change mode it also compares
 * them with the stored records to set NeedToUpdateData and build ChangedUser. Callers set
 * ChangeUser, User, UserAttribute and, in change mode with attributes, AreaAuthorityLevels before
 * showing the dialog, then read DialogResult and these properties.
 */
#region

#region Imports

using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using BasePanel.PanelAbstractions;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using UMM.Audit;
using UMM.OnLineHelp;
using static BasePanel.PanelAbstractions.PanelAttributes;
using Syncfusion.Windows.Forms.Grid;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.Linq;


#endregion

#endregion

namespace UMM.Forms
{
    public partial class AddOneUserDlg : Form
    {
        #region Variables

        /// <summary>
        /// Upper bound for grid authority levels, used by ValidateAreaAuthority and its error
        /// message; nothing in this class changes it after initialisation.
        /// </summary>
        private int _maxAuthorityLevel = AuditRPS.MAX_AUTH_LEVEL;
        /// <summary>
        /// Set in Load from the backward-compatible option; it becomes the user ID text box
        /// MaxLength and the limit that OKBtn_Click checks.
        /// </summary>
        private int _maxUserIDLength;
        /// <summary>
        /// Grid header texts; their count sets ColCount, and ApplyColumnHeaders writes them to row
        /// 0, columns 1 to 3.
        /// </summary>
        private static string[] AreaAuthorityColumns = new[] { "Area #", "Area Name", "Authority Level" };

        /// <summary>
        /// Widths parallel to AreaAuthorityColumns: grid column i takes entry i-1.
        /// </summary>
        private static int[] AreaAuthorityColWidth = new[] { 60, 180, 110 };

        /// <summary>
        /// Static, so every dialog instance shares it; Load rebuilds it each time, and the grid's
        /// authority combo cells reference this same collection.
        /// </summary>
        private static StringCollection AreaLevelChoices = null;

        private UMMHelp _help = UMMHelp.HelpSingleTon;

        /// <summary>
        /// Applied as MaxLength on the first and last name boxes in Load.
        /// </summary>
        private const int MAX_FIRST_NAME_LEN = 99;
        private const int MAX_LAST_NAME_LEN = 99;
        /// <summary>
        /// Empty until Load copies the configured label; it names the field in every user ID error
        /// message.
        /// </summary>
        private string _userIDLabelString = string.Empty;
        /// <summary>
        /// Grid column numbers, starting at 1 to match the columns filled by
        /// LoadAuthoritiesGridControl; only AuthorityLevel is read, in ValidAreaLevel.
        /// </summary>
        private enum AreaAuthorityColIndex
        {
            AreaNumber = 1,
            AreaName,
            AuthorityLevel
        }


        /// <summary>
        /// Must be set before Load in change mode; in add mode it may be null, and OKBtn_Click
        /// creates it.
        /// </summary>
        public RPSDatabase.BLL.DTO.UMMUserDTO User { get; set; }
        /// <summary>
        /// One level per area; grid row i shows entry i-1. ValidAreaLevel overwrites it with the
        /// grid values when every row is valid.
        /// </summary>
        public int[] AreaAuthorityLevels;

        /// <summary>
        /// Built only in change mode, once validation passes, whether or not anything differs.
        /// </summary>
        public BasePanel.PanelAbstractions.RPSUser ChangedUser { get; set; }
        /// <summary>
        /// Set only in change mode, and only from passcode, card, keyfob and area level
        /// differences; name changes alone leave it false.
        /// </summary>
        public bool NeedToUpdateData = false;

        /// <summary>
        /// When true, Load locks the user ID and shows the stored values, and OKBtn_Click compares
        /// them with the database instead of checking the ID is unique.
        /// </summary>
        public bool ChangeUser { get; set; }

        /// <summary>
        /// Index of the card type last handled by _cardTypeCB_SelectedIndexChanged; -1 ensures the
        /// first selection always runs the handler.
        /// </summary>
        int CardTypePreSelected = -1;


        #endregion
        public AddOneUserDlg()
        {
            InitializeComponent();
            // Binds the F1 key on this form to the help topic.
            _help.SetF1Help(this, "14787522443.html");
        }

        /// <summary>
        /// May be null; Load then shows defaults, and OKBtn_Click creates a new attribute record.
        /// </summary>
        public RPSDatabase.BLL.DTO.UMMUserAttributeDTO UserAttribute { get; set; }


        #region Event Handlers

        /// <summary>
        /// Each check runs only if every earlier one passed, so errorMessage holds the first
        /// failure alone. Every validator assigns its out message, empty on success. If a check
        /// fails, DialogResult stays unset and the dialog remains open after the message box.
        /// </summary>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            bool error = false;
            string errorMessage = string.Empty;

            //=========================================================
            //
            //  VALIDATE
            //

            if (string.IsNullOrWhiteSpace(_userIDTxt.Text))
            {
                error = true;
                // IsNullOrWhiteSpace also rejects an ID made only of spaces, even though the
                // stored ID is trimmed later.
                errorMessage = string.Format("The {0} field cannot be blank. Please provide a non-blank {0}.", _userIDLabelString);
            }
            if (!error)
            {
                // Only add mode checks uniqueness; change mode disables the ID box, so the ID
                // already belongs to this user.
                if (!ChangeUser)
                {
                    UMMUserDTO existingUser = UMMUsers.Get(_userIDTxt.Text, false);
                    if (existingUser != null)
                    {
                        error = true;
                        errorMessage = string.Format("The {0} {1} is already being used by {2} {3}. {0} values must be unique to each user.", _userIDLabelString, existingUser.UserID, existingUser.FirstName, existingUser.LastName);
                    }
                }
                // Backward-compatible mode adds a length check and a pattern check. The pattern
                // allows only upper case letters, digits and spaces: "AB 12" passes and "ab1"
                // fails. Typed input is already upper-cased by the CharacterCasing that Load sets.
                if (UMMOptions.ForceBackwardCompatibleUserName)
                {
                    if (_userIDTxt.Text.Length > _maxUserIDLength)
                    {
                        error = true;
                        errorMessage = string.Format("The {0} {1} exceeds the allowed length ({2}) for GV4 V1 panels and earlier.", _userIDLabelString, _userIDTxt.Text, _maxUserIDLength);
                    }

                    if (!error)
                    {
                        Regex r = new Regex("^[A-Z0-9 ]+$");
                        if (!r.IsMatch(_userIDTxt.Text))
                        {
                            error = true;
                            errorMessage = string.Format("The {0} {1} must be upper case alphanumeric to conform with GV4 V1 panels and earlier.", _userIDLabelString, _userIDTxt.Text);
                        }
                    }
                }
                // Runs in both modes against the limit Load chose; in backward-compatible mode an
                // over-long ID has already failed above, so this block is skipped.
                if (!error)
                {
                    if (_userIDTxt.Text.Length > _maxUserIDLength)
                    {
                        error = true;
                        errorMessage = string.Format("The {0} {1} exceeds the allowed length ({2}) for GV4 V2 panels and later.", _userIDLabelString, _userIDTxt.Text, _maxUserIDLength);
                    }
                }
            }

            if (!error)
            {
                if (string.IsNullOrWhiteSpace(_lastNameTxt.Text)
                    || string.IsNullOrWhiteSpace(_firstNameTxt.Text))
                {
                    error = true;
                    errorMessage = "First and last names cannot be blank. Please provide non-blank first and last names.";
                }
            }


            if (!error)
            {
                if (!ValidatePasscode(_passCodeTxt.Text, out errorMessage))
                {
                    error = true;
                }
            }

            if (!error)
            {
                if (!ValidateSiteCode(_siteCodeTxt.Text, out errorMessage))
                {
                    error = true;
                }
            }

            if (!error)
            {
                // The site code text may be "N/A" for plain 37-bit cards; ValidateCardData then
                // parses it as 0.
                if (!ValidateCardData(_siteCodeTxt.Text, _cardDataTxt.Text, _cardTypeCB.Text.Trim(), out errorMessage))
                {
                    error = true;
                }
            }
            if (!error)
            {
                // On success this also copies the grid levels into AreaAuthorityLevels, so the
                // array is updated even if the keyfob check below then fails.
                if (!ValidAreaLevel(out errorMessage))
                {
                    error = true;
                }
            }

            if (!error)
            {
                // The wireless type enum is derived from the combo text before range and checksum
                // checks.
                if (!ValidateWirelessKeyFob(_keyDataTxt.Text, AuditRPS.DetermineWirelessType(_keyTypeCB.Text), out errorMessage))
                {
                    error = true;
                }
            }


            //=========================================================
            //
            //  Data is OK.  Proceed.
            //

            if (!error)
            {
                // The inner if binds to the outer one, so User is created only in add mode; change
                // mode relies on the caller's User.
                if (!ChangeUser)
                    if (User == null)
                        User = new RPSDatabase.BLL.DTO.UMMUserDTO();
                if (UserAttribute == null)
                    UserAttribute = new RPSDatabase.BLL.DTO.UMMUserAttributeDTO();

                User.UserID = _userIDTxt.Text.Trim();

                User.LastName = _lastNameTxt.Text.Trim();
                User.FirstName = _firstNameTxt.Text.Trim();
                User.MiddleInitial = _middleInitialTxt.Text.Trim();

                // A blank passcode is stored as null rather than as an empty string.
                if (!string.IsNullOrWhiteSpace(_passCodeTxt.Text.Trim()))
                {
                    UserAttribute.Passcode = _passCodeTxt.Text.Trim();
                }
                else
                {
                    UserAttribute.Passcode = null;
                }

                // Sitecode changes only when the text parses. "N/A" for plain 37-bit cards leaves
                // the existing value, or the new DTO's default.
                int siteCodeTmp = 0;
                if (!string.IsNullOrWhiteSpace(_siteCodeTxt.Text.Trim()))
                {
                    if (int.TryParse(_siteCodeTxt.Text.Trim(), out siteCodeTmp))
                    {
                        UserAttribute.Sitecode = siteCodeTmp;
                    }
                }

                string cardDataString = _cardDataTxt.Text.Trim();
                long ul = 0;
                // Blank card data is replaced with a fixed value for 26-bit and
                // 37-bit-with-site-code cards. For plain 37-bit it stays blank, and Carddata keeps
                // its previous value.
                if (string.IsNullOrWhiteSpace(cardDataString))
                {
                    if (_cardTypeCB.Text.Trim().Equals(AuditRPS.WIEGAND_26_BIT))
                    {
                        cardDataString = Convert.ToString(AuditRPS.BLANK_CARD_DATA);
                    }
                    if (_cardTypeCB.Text.Trim().Equals(AuditRPS.WIEGAND_37_BIT_WITH_SITECODE))
                    {
                        cardDataString = Convert.ToString(AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX);
                    }
                }
                if (!string.IsNullOrWhiteSpace(cardDataString))
                {
                    // Parsing and reformatting normalises the text, so "000123" is stored as
                    // "123"; a failed parse stores "0".
                    long.TryParse(cardDataString, out ul);
                    UserAttribute.Carddata = Convert.ToString(ul);
                }

                UserAttribute.CardType = _cardTypeCB.Text.Trim();

                string keydataString = _keyDataTxt.Text.Trim();
                if (!string.IsNullOrWhiteSpace(keydataString))
                {
                    UserAttribute.Keydata = keydataString;

                }
                else
                {
                    // A blank keyfob becomes an empty string, unlike the passcode, which becomes
                    // null.
                    UserAttribute.Keydata = "";
                }

                UserAttribute.KeyType = _keyTypeCB.Text.Trim();

                UserAttribute.UserID = User.UserID;


                // Both flags start true so add mode always ends with DialogResult.OK; only the
                // change-mode comparisons can clear them.
                bool userChanges = true;
                bool changesFound = true;

                if (ChangeUser)
                {
                    // Both stored records are dereferenced without a null check, so in change mode
                    // they must exist.
                    UMMUserDTO dto = UMMUsers.Get(User.UserID, true);

                    UMMUserAttributeDTO attrDTO = UMMUserAttributes.Get(_userIDTxt.Text.Trim());

                    userChanges = CheckForChanges(dto.LastName, User.LastName);
                    userChanges |= CheckForChanges(dto.FirstName, User.FirstName);
                    userChanges |= CheckForChanges(dto.MiddleInitial, User.MiddleInitial);

                    // Compares the stored passcode with the trimmed text. CheckForChanges treats
                    // null as "", so a stored null and a blank box count as equal.
                    changesFound = CheckForChanges(attrDTO.Passcode, _passCodeTxt.Text.Trim());
                    // Sitecode is nullable; a null value formats as "", so null against null is no
                    // change.
                    changesFound |= CheckForChanges(attrDTO.Sitecode.ToString(), UserAttribute.Sitecode.ToString());
                    changesFound |= CheckForChanges(attrDTO.Carddata, UserAttribute.Carddata);
                    changesFound |= CheckForChanges(attrDTO.CardType, UserAttribute.CardType);
                    changesFound |= CheckForChanges(attrDTO.Keydata, UserAttribute.Keydata);
                    changesFound |= CheckForChanges(attrDTO.KeyType, UserAttribute.KeyType);

                    int[] areaLevels;
                    areaLevels = GetUserAreaLevels(dto.UserID);

                    // Both arrays are joined into strings such as "1,0,3" and "1,2,3", so any
                    // differing level or length counts as a change.
                    changesFound |= CheckForChanges(string.Join(",", areaLevels), string.Join(",",AreaAuthorityLevels) );

                    NeedToUpdateData = changesFound;

                    // AccessCode is set only for non-blank card data and SiteCode only when a
                    // value exists; otherwise they keep the new object's defaults.
                    ChangedUser = new BasePanel.PanelAbstractions.RPSUser();
                    if (UserAttribute.Sitecode.HasValue)
                    {
                        ChangedUser.SiteCode = UserAttribute.Sitecode.Value;
                    }
                    if (!string.IsNullOrWhiteSpace(UserAttribute.Carddata))
                    {
                        long ac = 0;
                        long.TryParse(UserAttribute.Carddata, out ac);
                        ChangedUser.AccessCode = ac;
                    }
                    ChangedUser.KeyFob = UserAttribute.Keydata;
                    ChangedUser.Passcode = UserAttribute.Passcode;
                    // Assigns the same array reference, not a copy, so ChangedUser.AreaLevels and
                    // AreaAuthorityLevels stay the same object.
                    ChangedUser.AreaLevels = AreaAuthorityLevels;


                }

                // Reachable only in change mode. When nothing differs, OK closes the dialog with
                // Cancel, telling the caller there is nothing to save.
                if (!userChanges && !changesFound)
                {
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }

                this.DialogResult = DialogResult.OK;
                return;
            }

            // Reached only when a check failed; the form stays open so the user can correct the
            // field.
            MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel; either assignment closes the
        /// modal dialog.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void AddOneUserDlg_Load(object sender, EventArgs e)
        {
            _userIDLabelString = UMMOptions.UserIDLabel;

            // Item order matters: index 0 is 26-bit, which _cardTypeCB_SelectedIndexChanged checks
            // through CardTypePreSelected == 0.
            _cardTypeCB.Items.Add(AuditRPS.WIEGAND_26_BIT);
            _cardTypeCB.Items.Add(AuditRPS.WIEGAND_37_BIT);
            _cardTypeCB.Items.Add(AuditRPS.WIEGAND_37_BIT_WITH_SITECODE);
            // _keyTypeCB_SelectedIndexChanged compares the text with "RADION"; any other item gets
            // the Inovonics length limit.
            _keyTypeCB.Items.Add("RADION");
            _keyTypeCB.Items.Add("Inovonics");

            // Holds the strings "0" up to MAX_AUTH_LEVEL inclusive; a maximum of 3 would give four
            // choices, "0" to "3".
            AreaLevelChoices = new StringCollection();
            for (int i = 0; i <= AuditRPS.MAX_AUTH_LEVEL; i++)
            {
                AreaLevelChoices.Add(Convert.ToString(i));
            }

            _userIDLbl.Text = _userIDLabelString;
            // Change mode reads User directly, so it must not be null here.
            if (ChangeUser)
            {
                this.Text = "Change User " + User.UserID;

                _userIDTxt.Text = User.UserID;
                _userIDTxt.Enabled = false;

                _firstNameTxt.Text = User.FirstName;
                _lastNameTxt.Text = User.LastName;
                _middleInitialTxt.Text = User.MiddleInitial;

                if (UserAttribute != null)
                {
                    _passCodeTxt.Text = UserAttribute.Passcode;
                    // The site code is filled before the card type. Selecting the type fires
                    // _cardTypeCB_SelectedIndexChanged, which then sees the loaded site code and
                    // may adjust it.
                    _siteCodeTxt.Text = UserAttribute.Sitecode.ToString();
                    _cardDataTxt.Text = UserAttribute.Carddata;
                    _cardTypeCB.Text = UserAttribute.CardType;
                    _keyDataTxt.Text = UserAttribute.Keydata;
                    _keyTypeCB.Text = UserAttribute.KeyType;
                }
                else
                {
                    _passCodeTxt.Text = "";
                    _siteCodeTxt.Text = Convert.ToString(AuditRPS.SITE_CODE_DISABLED);
                    _cardDataTxt.Text = "";
                    _cardTypeCB.SelectedIndex = 0;
                    _keyDataTxt.Text = "";
                    _keyTypeCB.SelectedIndex = 0;

                    // With no stored attributes, every area starts at level 0. When attributes
                    // exist, the caller's AreaAuthorityLevels is used and must already be set.
                    AreaAuthorityLevels = new int[AuditRPS.MAX_USER_AUTH_LEVEL];
                }
            }
            else
            {
                // A caller-supplied ID in add mode is shown and locked, so only the remaining
                // fields can be entered.
                if (User != null
                    && !string.IsNullOrWhiteSpace(User.UserID))
                {
                    this.Text = "Add User " + User.UserID;
                    _userIDTxt.Text = User.UserID;
                    _userIDTxt.Enabled = false;
                }
                else
                {
                    this.Text = "Add User";
                }

                // Selecting index 0 (26-bit) below fires the card type handler. It keeps this
                // value because it is within the 26-bit range.
                _siteCodeTxt.Text = Convert.ToString(AuditRPS.SITE_CODE_DISABLED);

                AreaAuthorityLevels = new int[AuditRPS.MAX_USER_AUTH_LEVEL];

                _cardTypeCB.SelectedIndex = 0;
                _keyTypeCB.SelectedIndex = 0;
            }

            if (UMMOptions.ForceBackwardCompatibleUserName)
            {
                // The backward-compatible limit comes with forced upper case, so typed IDs match
                // the upper case pattern checked on OK.
                _maxUserIDLength = AuditRPS.MAX_GV4_V1_LEN;
                _userIDTxt.CharacterCasing = CharacterCasing.Upper;
            }
            else
            {
                _maxUserIDLength = AuditRPS.MAX_GV4_V2_LEN;
            }
            // MaxLength limits typing only; OKBtn_Click still checks the length of whatever text
            // is present.
            _userIDTxt.MaxLength = _maxUserIDLength;
            _firstNameTxt.MaxLength = MAX_FIRST_NAME_LEN;
            _lastNameTxt.MaxLength = MAX_LAST_NAME_LEN;

            // Built last because it needs both AreaAuthorityLevels and AreaLevelChoices, which are
            // set above.
            LoadAuthoritiesGridControl();
        }
        /// <summary>
        /// Builds one row per entry in AreaAuthorityLevels. Row i shows the area number i, the name
        /// "Area i" and a combo holding that area's level. RowCount grows each pass, so it ends
        /// equal to the array length.
        /// </summary>
        void LoadAuthoritiesGridControl()
        {
            _areaAuthorityGrid.ColCount = AreaAuthorityColumns.Count();
            ApplyColumnHeaders();
            _areaAuthorityGrid.RowCount = 1;

            /* APPLY COLUMN HEADERS AND SET UP GRID */
            int i = 1;
            foreach (int areaLevel in AreaAuthorityLevels)
            {
                _areaAuthorityGrid.RowCount = i;

                // The number and name columns are read-only and disabled; only the level column
                // can be edited.
                _areaAuthorityGrid[i, 1].Text = (string.Format("{0}", i.ToString()));
                _areaAuthorityGrid[i, 1].ReadOnly = true;
                _areaAuthorityGrid[i, 1].Enabled = false;


                _areaAuthorityGrid[i, 2].Text = (string.Format("Area {0}", i.ToString()));
                _areaAuthorityGrid[i, 2].ReadOnly = true;
                _areaAuthorityGrid[i, 2].Enabled = false;

                // The exclusive drop-down limits entries to AreaLevelChoices.
                _areaAuthorityGrid[i, 3].CellType = GridCellTypeName.ComboBox;
                _areaAuthorityGrid[i, 3].ChoiceList = AreaLevelChoices;
                _areaAuthorityGrid[i, 3].DropDownStyle = GridDropDownStyle.Exclusive;
                // Sets both the value and the displayed text, so ValidAreaLevel reads the level
                // through Text.
                _areaAuthorityGrid[i, 3].CellValue = areaLevel.ToString();
                _areaAuthorityGrid[i, 3].Text = areaLevel.ToString();
                _areaAuthorityGrid[i, 3].Enabled = true;



                i++;
            }
            _areaAuthorityGrid.Model.Options.WrapCellBehavior = GridWrapCellBehavior.LineBreak;
        }

        private void ApplyColumnHeaders()
        {
            // Row 0 is the header row; column i takes name and width entry i-1.
            var i = 1;
            foreach (string column in AreaAuthorityColumns)
            {
                _areaAuthorityGrid[0, i].Text = column;
                _areaAuthorityGrid.ColWidths[i] = AreaAuthorityColWidth[i - 1];
                _areaAuthorityGrid[0, i].Font.Bold = false;
                i++;
            }
        }

        /// <summary>
        /// An empty passcode is accepted. Otherwise its length must lie between the minimum and
        /// maximum inclusive; digits alone are enforced by the KeyPress handler.
        /// </summary>
        private bool ValidatePasscode(string content, out string error)
        {
            bool valid = true;
            error = string.Empty;
            if (content.Length > 0)
            {
                if (content.Length > AuditRPS.VALID_PASSCODE_LEN_MAX ||
                    content.Length < AuditRPS.VALID_PASSCODE_LEN_MIN)
                {
                    error =
                        string.Format(
                            "Passcodes must be {0} to {1} digits in length. Please re-enter passcode.",
                            AuditRPS.VALID_PASSCODE_LEN_MIN, AuditRPS.VALID_PASSCODE_LEN_MAX);
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Reads the card type from the combo, not from a parameter. Plain 37-bit always passes
        /// because its site code shows "N/A". Any other type needs a parsable number: 0 to
        /// SITE_CODE_37_BIT_WITH_SITECODE for 37-bit with site code, or 0 to SITE_CODE_DISABLED
        /// otherwise. Blank text fails to parse and is rejected.
        /// </summary>
        private bool ValidateSiteCode(string content, out string error)
        {
            bool isMatchFound = false;
            int n = 0;
            error = string.Empty;
            if (_cardTypeCB.Text.Trim().Equals(AuditRPS.WIEGAND_37_BIT))
            {
                return true;
            }
            else
            {
                if (int.TryParse(content, out n))
                {
                    if (_cardTypeCB.Text.Trim().Equals(AuditRPS.WIEGAND_37_BIT_WITH_SITECODE))
                    {
                        if ((n >= 0) && (n <= AuditRPS.SITE_CODE_37_BIT_WITH_SITECODE))
                        {
                            isMatchFound = true;
                        }
                    }
                    else if ((n >= 0) && (n <= AuditRPS.SITE_CODE_DISABLED))
                    {
                        isMatchFound = true;
                    }
                }
            }
            // The message repeats the range that applied to the selected card type.
            if (!isMatchFound)
            {
                if (_cardTypeCB.Text.Trim().Equals(AuditRPS.WIEGAND_37_BIT_WITH_SITECODE))
                {
                    error =
                        string.Format(
                            "You have entered an invalid Site Code. Valid Site Codes are between 0 and {0}.",
                            AuditRPS.SITE_CODE_37_BIT_WITH_SITECODE);
                }
                else
                {
                    error =
                        string.Format(
                            "You have entered an invalid Site Code. Valid Site Codes are between 0 and {0}.",
                            AuditRPS.SITE_CODE_DISABLED);
                }
            }
            return isMatchFound;
        }

        /// <summary>
        /// Lets through only the digits 0 to 9 and backspace (char 8); setting Handled suppresses
        /// every other typed key. The same rule is used for the passcode, card data and keyfob
        /// boxes.
        /// </summary>
        private void _siteCodeTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == (char)8))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void _passCodeTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == (char)8))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void _cardDataTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == (char)8))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the editor's text before the grid commits it. An invalid value cancels the move,
        /// clears the editor and reports the allowed range.
        /// </summary>
        private void _areaAuthorityGrid_CurrentCellValidating(object sender, CancelEventArgs e)
        {
            GridCurrentCell currentCell = _areaAuthorityGrid.CurrentCell;
            string errorMessage = string.Empty;

            string content = _areaAuthorityGrid.CurrentCell.Renderer.ControlText;

            if (!ValidateAreaAuthority(content))
            {
                e.Cancel = true;
                _areaAuthorityGrid.CurrentCell.Renderer.ControlText = string.Empty;
                MessageBox.Show(
                    string.Format(
                        "The Area Authority Level entered ({0}) is invalid. Valid Area Authorities for this User are between {1} and {2}.",
                        content, AuditRPS.MIN_AUTH_LEVEL.ToString(), _maxAuthorityLevel.ToString()),
                    "Invalid Authority Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Non-numeric text fails. Numbers must lie between MIN_AUTH_LEVEL and _maxAuthorityLevel
        /// inclusive, so "abc" and any value above the maximum are both rejected.
        /// </summary>
        private bool ValidateAreaAuthority(string content)
        {
            bool valid = false;
            int level = 0;

            if (int.TryParse(content, out level))
            {
                if (level >= AuditRPS.MIN_AUTH_LEVEL && level <= _maxAuthorityLevel)
                {
                    valid = true;
                }
            }
            return valid;
        }

        /// <summary>
        /// Reads the level column of every grid row into a temporary array and keeps going past
        /// invalid rows. AreaAuthorityLevels is overwritten only when all rows pass, so a failure
        /// leaves it unchanged.
        /// </summary>
        private bool ValidAreaLevel(out string error)
        {
            error = string.Empty;
            bool valid = true;
            int rows = _areaAuthorityGrid.RowCount;
            string content;
            int[] InputAreaAuthorityLevels = new int[AreaAuthorityLevels.Length];
            for (int i = 1; i <= rows; i++)
            {
                content = _areaAuthorityGrid[i, (int)AreaAuthorityColIndex.AuthorityLevel].Text;
                if (!ValidateAreaAuthority(content))
                {
                    valid = false;
                }
                int level = 0;
                // An unparsable level is stored as 0 in the temporary array; it is discarded
                // anyway because valid is already false.
                int.TryParse(content, out level);
                InputAreaAuthorityLevels[i-1] = level;

            }
            if (valid == false)
            {
                error = string.Format("Invalid Area Authorities");
            }
            else
            {
                Array.Copy(InputAreaAuthorityLevels, AreaAuthorityLevels, AreaAuthorityLevels.Length);
            }
            return valid;
        }

        /// <summary>
        /// The site code parses to 0 when it is blank or "N/A", and blank card data becomes
        /// BLANK_CARD_DATA before AuditRPS checks the pair. Any result other than Success returns
        /// false; results not listed below leave the message empty.
        /// </summary>
        private bool ValidateCardData(string siteCodeString, string cardData, string cardType, out string errorMessage)
        {
            bool valid = true;
            int siteCode = 0;
            long cardDataLong = 0;
            errorMessage = string.Empty;
            CardDataTypes cardDataType;

            int.TryParse(siteCodeString, out siteCode);
            cardDataType = AuditRPS.DetermineCardDataType(cardType);

            if (string.IsNullOrEmpty(cardData))
            {
                cardDataLong = AuditRPS.BLANK_CARD_DATA;
            }
            else
            {
                long.TryParse(cardData, out cardDataLong);
            }

            AuditRPS.CardSiteDataValidEnum err = AuditRPS.ValidateCardSiteData(siteCode, cardDataLong, cardDataType);
            valid = false;
            switch (err)
            {
                case AuditRPS.CardSiteDataValidEnum.Success:
                    valid = true;
                    break;
                case AuditRPS.CardSiteDataValidEnum.Invalid37BitWiegand:
                    errorMessage = string.Format(
                        "The Card Data entered ({0}) is invalid. Valid 37 bit Wiegand values are between 0 and {1}.", cardData,
                        AuditRPS.WIEGAND_37_BIT_MAX);
                    break;
                case AuditRPS.CardSiteDataValidEnum.Invalid26BitWiegand:
                    errorMessage = string.Format(
                        "The Card Data entered ({0}) is invalid. Valid 26 bit Wiegand values are between 0 and {1}.", cardData,
                        AuditRPS.WIEGAND_26_BIT_MAX);
                    break;
                case AuditRPS.CardSiteDataValidEnum.SiteCodeIsDisabled:
                    errorMessage =
                        string.Format(
                            "The Site Code entered (255) indicates this site is Disabled. Please provide a valid Site Code (1-254) before setting Card Data.");
                    break;
                case AuditRPS.CardSiteDataValidEnum.InvalidCarddata37BitWiegandWithSitecode:
                    errorMessage = string.Format(
                        "The Card Data entered ({0}) is invalid. Valid 37 bit Wiegand with Site code values are between 0 and {1}.", cardData,
                        AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX);
                    break;
                default:
                    break;
            }

            return valid;
        }

        /// <summary>
        /// When a drop-down opens, copies the editor's text into the cell if it is a valid level,
        /// keeping the cell text in step with the editor.
        /// </summary>
        private void _areaAuthorityGrid_CurrentCellShowedDropDown(object sender, EventArgs e)
        {
            GridCurrentCell currentCell = _areaAuthorityGrid.CurrentCell;
            string content = _areaAuthorityGrid.CurrentCellInfo.CellView.ControlText;
            if (ValidateAreaAuthority(content))
            {
                _areaAuthorityGrid[currentCell.RowIndex, currentCell.ColIndex].Text = content;
            }
        }

        /// <summary>
        /// Runs only when the index differs from the last one handled, and adjusts the site code
        /// and the MaxLength limits for the new type.
        /// </summary>
        private void _cardTypeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_cardTypeCB.SelectedIndex != CardTypePreSelected)
            {
                if (_cardTypeCB.Text.Trim().Equals(AuditRPS.WIEGAND_26_BIT))
                {
                    // For 26-bit, "N/A" and any site code that is blank, 0 or above
                    // SITE_CODE_DISABLED are all reset to SITE_CODE_DISABLED; for example "0"
                    // becomes that value.
                    if (_siteCodeTxt.Text.Trim().Equals("N/A"))
                    {
                        _siteCodeTxt.Text = AuditRPS.SITE_CODE_DISABLED.ToString();
                    }
                    else
                    {
                        int siteCode = 0;
                        int.TryParse(_siteCodeTxt.Text.ToString(), out siteCode);
                        if ((siteCode <= 0) ||
                            (siteCode > int.Parse(AuditRPS.SITE_CODE_DISABLED.ToString())))
                        {
                            _siteCodeTxt.Text = AuditRPS.SITE_CODE_DISABLED.ToString();
                        }
                    }
                    _siteCodeTxt.Enabled = true;
                    // MaxLength is the digit count of the largest allowed value; a three-digit
                    // maximum allows three characters.
                    _siteCodeTxt.MaxLength = Convert.ToString(AuditRPS.SITE_CODE_DISABLED).Length;
                    _cardDataTxt.MaxLength = Convert.ToString(AuditRPS.WIEGAND_26_BIT_MAX).Length;
                }
                else if (_cardTypeCB.Text.Trim().Equals(AuditRPS.WIEGAND_37_BIT))
                {
                    // Plain 37-bit cards use no site code, so the box shows "N/A" and is disabled.
                    _siteCodeTxt.Text = "N/A";
                    _siteCodeTxt.Enabled = false;
                    _cardDataTxt.MaxLength = Convert.ToString(AuditRPS.WIEGAND_37_BIT_MAX).Length;
                }
                else
                {
                    // For 37-bit with site code, the default is loaded when leaving "N/A" or
                    // switching from 26-bit (index 0). On the first selection from Load,
                    // CardTypePreSelected is -1, so a loaded site code is kept.
                    if (_siteCodeTxt.Text.Trim().Equals("N/A") || (CardTypePreSelected == 0))
                    {
                        _siteCodeTxt.Text = AuditRPS.SITE_CODE_37_BIT_WITH_SITECODE.ToString();
                    }
                    _siteCodeTxt.Enabled = true;
                    _siteCodeTxt.MaxLength = Convert.ToString(AuditRPS.SITE_CODE_37_BIT_WITH_SITECODE).Length;
                    _cardDataTxt.MaxLength = Convert.ToString(AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX).Length;
                }

                // Recorded after the changes so the next call can tell which type it is leaving.
                CardTypePreSelected = _cardTypeCB.SelectedIndex;
            }
        }

        /// <summary>
        /// A blank keyfob always passes. RADION IDs must parse and lie in range or equal 0, then
        /// pass a check digit. Inovonics IDs must parse and lie in range, with no 0 exception or
        /// check digit. Other wireless types accept any value.
        /// </summary>
        private bool ValidateWirelessKeyFob(string keyFob, WirelessTypes wireless, out string errorMessage)
        {
            bool valid = true;
            errorMessage = string.Empty;
            if (string.IsNullOrWhiteSpace(keyFob))
            {
                return valid;
            }
            switch (wireless)
            {
                case WirelessTypes.Radion:
                    {
                        int id = 0;
                        if (int.TryParse(keyFob, out id))
                        {
                            if (id < AuditRPS.RADION_KEYFOB_MIN || id > AuditRPS.RADION_KEYFOB_MAX)
                            {
                                // Zero passes the range check, which disables the keyfob; it also
                                // passes the check digit, because "0" has an empty sum and a last
                                // digit of 0.
                                if (id != 0)
                                {
                                    valid = false;
                                    errorMessage =
                                        string.Format(
                                            "The RADION ID entered is invalid. RADION IDs must be between {0} and {1} (or 0 to disable).",
                                            AuditRPS.RADION_KEYFOB_MIN, AuditRPS.RADION_KEYFOB_MAX);
                                }
                            }

                            if (valid)
                            {
                                //----------------------------
                                // compute id checksum
                                //
                                int computedCheckDigit = 0;
                                // Sums every digit except the last, subtracting 48 (the code of
                                // '0'). The sum mod 10 must equal the last digit: "12340" sums to
                                // 10, giving 0, which matches; "12345" fails.
                                int sum = 0;

                                var len = keyFob.Length;                                // get length of string

                                for (var ix = 0; ix < len - 1; ix++)
                                {
                                    int digit = keyFob[ix];                             // get a char
                                    digit -= 48;                                        // change to decimal
                                    sum += digit;
                                }
                                computedCheckDigit = sum % 10;                          // modulo by 10

                                // First get decimal of last digit
                                //
                                int suppliedCheckDigit = keyFob[len - 1];               // get last character
                                suppliedCheckDigit -= 48;                               // change to decimal

                                if (computedCheckDigit != suppliedCheckDigit)
                                {
                                    valid = false;
                                    errorMessage =
                                        string.Format(
                                            "The RADION ID entered is invalid. The last digit must be a valid checksum.");
                                }


                            }
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(keyFob))
                            {
                                valid = false;
                                errorMessage =
                                    string.Format(
                                        "The RADION ID entered is invalid. RADION IDs must be a number between {0} and {1} (or 0 to disable).",
                                        AuditRPS.RADION_KEYFOB_MIN, AuditRPS.RADION_KEYFOB_MAX);
                            }
                        }
                        break;
                    }

                case WirelessTypes.Inovonics:
                    {
                        int id = 0;
                        // Out-of-range and non-numeric IDs fail the same way; there is no 0
                        // exception as there is for RADION.
                        if (int.TryParse(keyFob, out id))
                        {
                            if (id < AuditRPS.INOVONICS_KEYFOB_MIN || id > AuditRPS.INOVONICS_KEYFOB_MAX)
                            {
                                valid = false;
                                errorMessage =
                                    string.Format(
                                        "The Inovonics ID entered is invalid. Inovonics IDs must be between {0} and {1}.",
                                        AuditRPS.INOVONICS_KEYFOB_MIN, AuditRPS.INOVONICS_KEYFOB_MAX);
                            }
                        }
                        else
                        {
                            valid = false;
                            errorMessage =
                                string.Format(
                                    "The Inovonics ID entered is invalid. Inovonics IDs must be a number between {0} and {1}.",
                                    AuditRPS.INOVONICS_KEYFOB_MIN, AuditRPS.INOVONICS_KEYFOB_MAX);
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return valid;
        }

        private void _keyDataTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == (char)8))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// MaxLength is the digit count of the selected type's maximum ID, so typing cannot exceed
        /// it.
        /// </summary>
        private void _keyTypeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_keyTypeCB.Text.Trim().Equals("RADION"))
            {
                _keyDataTxt.MaxLength = Convert.ToString(AuditRPS.RADION_KEYFOB_MAX).Length;
            }
            else
            {
                _keyDataTxt.MaxLength = Convert.ToString(AuditRPS.INOVONICS_KEYFOB_MAX).Length;
            }
        }

        /// <summary>
        /// Null is treated as "", and values are compared after trimming with ordinal,
        /// case-sensitive equality. So null against "" and " Bob" against "Bob" are no change, but
        /// "bob" against "Bob" is a change.
        /// </summary>
        private bool CheckForChanges(string oldValue, string NewValue)
        {
            bool changesFound = false;
            if (oldValue == null)
            {
                oldValue = "";
            }
            if (NewValue == null)
            {
                NewValue = "";
            }
            if (oldValue != null && NewValue != null &&
                !(oldValue.Trim().Equals(NewValue.Trim())))
            {
                changesFound = true;
            }
            return changesFound;
        }

        /// <summary>
        /// Starts with MAX_USER_AUTH_LEVEL zeros. Each stored mapping writes its parsed level at
        /// its mapping ID minus 1, so ID 3 with "2" sets index 2 to 2. Areas without a mapping, or
        /// a null list, stay 0.
        /// </summary>
        private int[] GetUserAreaLevels(string userID)
        {
            int[] areaAuthorityLevels = new int[AuditRPS.MAX_USER_AUTH_LEVEL];
            List<UMMUserArealevelmappingDTO> dtoUserAreaLevelList = UMMUserArealevelMappings.GetUsersAreaLevelareaLevelMappings(userID);
            if (dtoUserAreaLevelList != null)
            {
                foreach (UMMUserArealevelmappingDTO dtoUserAreaLevel in dtoUserAreaLevelList)
                {
                    areaAuthorityLevels[dtoUserAreaLevel.UserArealevelMappingID - 1] = int.Parse(dtoUserAreaLevel.AreaLevels);
                }
            }
            return areaAuthorityLevels;
        }
        #endregion
    }
}
