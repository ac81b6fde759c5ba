using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Syncfusion.GridHelperClasses;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using BasePanel;
using BasePanel.Database.Accounts;
using BasePanel.Database.PIF;
using BasePanel.PanelAbstractions;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.Events;
using BasePanel.Log;
using PanelFactory;
using UMM.Audit;
using BasePanel.Enums;
using UMM.DB;
using UMM.EventObjects;
using UMM.Forms;
using UMM.Licensing;
using static BasePanel.PanelAbstractions.PanelAttributes;
using UMM.Locks;
using System.Collections.Specialized;
using System.Media;

namespace UMM.CustomControls
{
    /// <summary>
    /// Column 0 acts as a row header: it shows row numbers, a '*' on the blank entry row at the
    /// bottom, and red text for rows queued for deletion. Data columns follow UserMappingsColIndex,
    /// and the code treats rows 1 to RowCount as data rows.
    /// </summary>
    public class UserMappingsControl : UserControl
    {
        /// <summary>
        /// Shared log instance; most grid event handlers write a debug line with the current cell's
        /// row and column so the order of grid events can be traced.
        /// </summary>
        private BasePanel.Log.RPSLog _UMMLog = BasePanel.Log.RPSLog.LogSingleton;
        /// <summary>
        /// Maps a grid row index to the panel name last accepted in that row, so that choosing a
        /// different panel in the same row releases the lock on the old one. It is cleared on each
        /// reload because row indexes then refer to different mappings.
        /// </summary>
        private Dictionary<int,string> _previousPanels = new Dictionary<int, string>();
        /// <summary>
        /// Every known panel account. Lookups compare against OneAccount.Name, exactly in most
        /// places and trimmed in FindPanelName. Most loops over it have no null check, so it must
        /// be set before mappings are shown or edited.
        /// </summary>
        private List<OneAccount> _panelAccounts;
        
        /// <summary>
        /// True once the grid holds edits not yet saved. It drives the ' - modified' title suffix,
        /// the discard prompt when switching user, and whether Save does anything.
        /// </summary>
        private bool _dirtyGrid;
        /// <summary>
        /// Set while SetColumnWidths applies stored widths, so that ColWidthsChanged does not write
        /// those same widths back into ColumnWidths.
        /// </summary>
        private bool _settingInitialColumnWidths;
        /// <summary>
        /// Starts true and is set again while DisplayUserMappings fills rows.
        /// PopulateColumnsBasedOnCellInput skips automatic user-number filling while it is set, so
        /// nothing is auto-filled before the first user has been displayed.
        /// </summary>
        private bool _loadingGrid = true;
        /// <summary>
        /// Row index queued by WipeRowOfAllContent for removal on the next accepted cell change, or
        /// -1 when none is queued; it is used together with _removeBlankRow.
        /// </summary>
        private int _rowToRemove = -1;
        
        /// <summary>
        /// Path taken from StateData in the constructor and handed to the panel picker dialog.
        /// </summary>
        private string _userDataPath = string.Empty;
        /// <summary>
        /// User ID whose mappings are shown. Null or blank means no user is selected, and the mouse
        /// and key handlers then refuse edits with a message.
        /// </summary>
        private string _userID;
        /// <summary>
        /// Set by CheckForUserCardTypeWithPanel when a panel is picked.
        /// GetUserAttributesFromUserTable copies the user's stored card type, site code and card
        /// data only while it is true.
        /// </summary>
        private bool _isMatchPanelCardType = true;
        /// <summary>
        /// Set as a side effect of GetPanelCardType; GetUserAttributesFromUserTable copies the
        /// user's stored keyfob value only while it is true.
        /// </summary>
        private bool _isMatchWirelessType = true;
        
        /// <summary>
        /// True between the grid's drop-down being shown and being closed. A paste into the panel
        /// name column skips filling dependent columns while it is set.
        /// </summary>
        private bool _panelDropDownIsDropped;
        /// <summary>
        /// Grid row indexes of saved mappings queued for removal at save time. These rows are
        /// skipped by the panel-existence check, the mapping update and the panel write; instead
        /// their panel user is reset.
        /// </summary>
        private List<int> _rowsMarkedForDeletion;

        /// <summary>
        /// Card-data value written for a blank card data cell on a 26-bit panel. When old and new
        /// values are compared it is treated as equal to a blank cell.
        /// </summary>
        private const int BLANK_CARD_DATA = 65535;
        /// <summary>
        /// Passcode length bounds used when a panel reports no fixed length; the maximum also caps
        /// a panel's own reported length.
        /// </summary>
        private const int VALID_PASSCODE_LENGTH_MIN = 3;
        private const int VALID_PASSCODE_LENGTH_MAX = 6;
        /// <summary>
        /// Passcode length of the most recently inspected panel. Loading rows, GetPanelCardType and
        /// passcode validation all overwrite it, so it reflects the last panel touched rather than
        /// any particular row.
        /// </summary>
        private int _panelPasscodeLen = VALID_PASSCODE_LENGTH_MAX;
        /// <summary>
        /// Shown both in Remote Access cells of panels without remote access support and in Site
        /// Code cells of plain 37-bit panels. UpdateUserBasedOnMapping turns any remote-access text
        /// other than Yes or No into NotSupported.
        /// </summary>
        private const string REMOTE_ACCESS_NA = "N/A";
        private const string REMOTE_ACCESS_YES = "Yes";
        private const string REMOTE_ACCESS_NO = "No";
        /// <summary>
        /// Pixel width of the panel-name drop-down button and of the click zone MouseDown checks at
        /// the cell's right edge. SetAreaLevelsCellPropertiesAndTips also passes this value as a
        /// column index; 15 equals the Authorities column's position, so changing the value also
        /// moves that button.
        /// </summary>
        private const int DROPDOWNBUTTON_WIDTH = 15;
        /// <summary>
        /// Set together with _rowToRemove by WipeRowOfAllContent; CurrentCellAcceptedChanges
        /// removes the queued row and then resets both.
        /// </summary>
        private bool _removeBlankRow;

        private IContainer components;
        private SplitContainerAdv _AAndUSplitter;
        private Button _selectBtn;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo1;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo2;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo3;
        private GridControl _AcctAndUsersGrid;
        private ContextMenuStrip _floatingMenu;
        private ToolStripMenuItem _menuItemSetReplicateSource;
        private ToolStripMenuItem _menuItemReplicate;
        private ToolStripMenuItem _menuItemGeneratePasscode;
        private ToolStripMenuItem _menuItemClearReplicateUserSourceRow;
        private ToolTip _toolTip;
        private Button _saveBtn;
        private ToolStripMenuItem _menuItemRestoreToNoUser;
        private ToolStripMenuItem _menuItemReplicateToThisRow;
        private ToolStripMenuItem _menuItemGetNextAvailableUser;
        private ToolStripMenuItem _menuItemShowAllAvailableUserNumbers;
        private ToolStripSeparator _menuItemSeparator;
        private ToolStripMenuItem _menuItemNormalizeUserName;
        private Label _nameLbl;
        private ToolStripMenuItem _menuItemShowPanelInWindow;
        private ToolStripMenuItem _menuItemFreezePanelNameColumn;
        private ToolStripMenuItem _menuItemUnmarkRowsForDeletion;
        private ToolStripMenuItem _menuItemUnmarkSelectedRowsForDeletion;

        /// <summary>
        /// Setting the list also gives the panel-name column its drop-down button style, provided
        /// the list is non-null.
        /// </summary>
        public List<OneAccount> PanelAccounts
        {
            get
            {
                return _panelAccounts;
            }
            set
            {
                _panelAccounts = value;
                AttachPanelAccountsDropDown();
            }
        }

        /// <summary>
        /// Persisted widths indexed by grid column. A negative entry records a hidden column's last
        /// visible width, so showing the column again restores the positive value. When null,
        /// widths are neither applied nor tracked.
        /// </summary>
        public List<int> ColumnWidths { get; set; }
        /// <summary>
        /// Form whose AcceptButton becomes the select button whenever this control is entered.
        /// </summary>
        public Form MainWindow { get; set; }
        /// <summary>
        /// Operator name used when taking panel locks and stored as ChangedBy in change-log
        /// entries.
        /// </summary>
        public string UMMOperator { get; set; }
        /// <summary>
        /// Operator GUID passed to LockedPanels.LockedState to tell this operator's locks from
        /// those held by others.
        /// </summary>
        public string UMMOperatorGUID { get; set; }
        /// <summary>
        /// Connection settings copied into each panel's PIFDB source before panel data is loaded or
        /// written.
        /// </summary>
        public DBSettings DB { get; set; }
        /// <summary>
        /// Event hub that receives audit, history and panel events and delivers the user-mapping
        /// events this control reacts to.
        /// </summary>
        public EventManager UMMEvents { get; set; }


        /// <summary>
        /// Header texts in column order. Array element i belongs to grid column i + 1, because
        /// column 0 is the row header. The array is static, so the relabelling done in LoadControls
        /// is seen by every instance. Header-to-column lookups by text, as in OnClickShowColumns
        /// and AdjustContextMenu, depend on this order.
        /// </summary>
        public static string[] UserMappingsColumns = new string[] { "Panel Name", "Account #", "Panel Type", "Description", "Location", "Firmware", "Locked By", "User #", "User ID (User Name)", "Passcode", "Site Code", "Card Data", "Card Type", "User Group", "Area Authorities","Keyfob RFID", "Remote Access"};

        /// <summary>
        /// Grid column numbers. They start at 1 because column 0 is the row header, and they must
        /// stay in the same order as UserMappingsColumns.
        /// </summary>
        public enum UserMappingsColIndex
        {
            PanelName = 1,
            AccountNum,
            PanelType,
            Description,
            Location,
            Firmware,
            LockedBy,
            UserNum,
            UserName,
            Passcode,
            SiteCode,
            CardData,
            CardType,
            UserGroup,
            Authorities,
            WirelessKeyfob,
            RemoteAccess
        }

        public enum ContextMenuItems
        {
            SetReplicateRow,
            Replicate,
            GeneratePasscode
        }
        
#region Constructors and cleanup
        /// <summary>
        /// Grid setup is skipped in design mode. A RowCount of 1 leaves header row 0 plus one blank
        /// entry row, and ColCount matches the number of headers. The command stack is enabled
        /// because Undo, Redo and the batch transactions used elsewhere depend on it.
        /// </summary>
        public UserMappingsControl()
        {
           
            InitializeComponent();
            if (!DesignMode)
            {
                _AcctAndUsersGrid.RowCount = 1;
                _AcctAndUsersGrid.ColCount = (UserMappingsColumns.Count<string>());
                ApplyColumnHeaders(true);
                _AcctAndUsersGrid.CellToolTip.AutoPopDelay = 3500;
                _AcctAndUsersGrid.CellToolTip.IsBalloon = false;
                _AcctAndUsersGrid.SelectCellsMouseButtonsMask = MouseButtons.Left;
                _AcctAndUsersGrid.CommandStack.Enabled = true;
                // Clearing InsertRowCol stops a paste from adding rows or columns; the paste
                // handler places the text itself.
                _AcctAndUsersGrid.Model.CutPaste.ClipboardFlags &= ~GridClipboardFlags.InsertRowCol;
                _dirtyGrid = false;
                DisplayDirtyState();
                _rowsMarkedForDeletion = new List<int>();
                // The custom ButtonEdit type is registered here, ahead of
                // AttachPanelAccountsDropDown, which assigns that cell type to the panel-name
                // column.
                RegisterCellModel.GridCellType(_AcctAndUsersGrid, CustomCellTypes.ButtonEdit);
                StateData sta = new StateData();
                _userDataPath = sta.StateDataFilePath;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

#endregion Constructors and cleanup

#region RPS and event Hnadlers
        /// <summary>
        /// Subscribed to EventThrower.OnChangeStateData in LoadControls; state-data change
        /// notifications leave the grid as it is.
        /// </summary>
        private void UMMUsers_OnChangeStateData(DBEventItems oneCSDE)
        {
        }
        #endregion RPS and Event Handlers

        #region Utility and Helper functions
        /// <summary>
        /// Gives the panel-name column a drop-down style button DROPDOWNBUTTON_WIDTH pixels wide.
        /// The panel list itself comes from the picker dialog, which MouseDown opens when a click
        /// lands within that many pixels of the cell's right edge. Nothing happens while the
        /// account list is null.
        /// </summary>
        private void AttachPanelAccountsDropDown()
        {
            if (_panelAccounts != null)
            {
                _AcctAndUsersGrid.ColStyles[(int)UserMappingsColIndex.PanelName].CellType =
                    CustomCellTypes.ButtonEdit.ToString();
                ButtonEditStyleProperties buttonInfo =
                    new ButtonEditStyleProperties(_AcctAndUsersGrid.ColStyles[(int)UserMappingsColIndex.PanelName]);
                buttonInfo.ButtonEditInfo.ButtonEditType = ButtonType.DropDown;
                buttonInfo.ButtonEditInfo.Width = DROPDOWNBUTTON_WIDTH;
            }
        }

        /// <summary>
        /// Steps back one command-stack entry. The grid counts as clean again only when nothing
        /// remains to undo, so a partial undo keeps it marked as modified.
        /// </summary>
        public void Undo()
        {
            GridControl acctUsers = _AcctAndUsersGrid;
            acctUsers.Model.CommandStack.Undo();
            if (acctUsers.Model.CommandStack.UndoStack.Count == 0)
            {
                _dirtyGrid = false;
                DisplayDirtyState();
            }
        }

        /// <summary>
        /// Marks the grid dirty before redoing, because a redo re-applies an edit made after the
        /// last load.
        /// </summary>
        public void Redo()
        {
            GridControl acctUsers = _AcctAndUsersGrid;
            _dirtyGrid = true;
            DisplayDirtyState();
            acctUsers.Model.CommandStack.Redo();
        }

        /// <summary>
        /// Keeps at most one ' - modified' suffix on the parent's title. An existing suffix is
        /// stripped first and added back only when dirty; for example 'User Mappings - modified'
        /// becomes 'User Mappings' once clean. With no parent nothing changes.
        /// </summary>
        private void DisplayDirtyState()
        {
            if (Parent != null)
            {
                string parentText = Parent.Text;
                if (parentText.EndsWith(" - modified"))
                {
                    int ignoreLen = parentText.Length;
                    ignoreLen -= " - modified".Length;
                    parentText = parentText.Substring(0, ignoreLen);
                }

                if (_dirtyGrid)
                {
                    Parent.Text = parentText + " - modified";
                }
                else
                {
                    Parent.Text = parentText;
                }

                Parent.Refresh();
            }
        }

        /// <summary>
        /// Applies stored widths by column index. Zero or negative entries hide the column with
        /// width 0, in line with negative entries meaning a hidden column. The flag keeps
        /// ColWidthsChanged from echoing these assignments back into ColumnWidths.
        /// </summary>
        private void SetColumnWidths()
        {
            if (ColumnWidths != null)
            {
                _settingInitialColumnWidths = true;
                for (int colIndex = 0; colIndex < ColumnWidths.Count(); colIndex++)
                {
                    if (ColumnWidths[colIndex] > 0)
                    {
                        _AcctAndUsersGrid.ColWidths[colIndex] = ColumnWidths[colIndex];
                    }
                    else
                    {
                        _AcctAndUsersGrid.ColWidths[colIndex] = 0;
                    }
                }

                _settingInitialColumnWidths = false;
            }
        }

        /// <summary>
        /// Second stage of setup, to be called once PanelAccounts, DB and UMMEvents are set.
        /// Columns taken from the account or the panel become gray and read-only, stored widths are
        /// applied, header cells are made read-only, and the panel name column is frozen.
        /// </summary>
        public void LoadControls()
        {
            EventThrower.OnChangeStateData += UMMUsers_OnChangeStateData;
            MakeGridColumnReadOnly((int) UserMappingsColIndex.AccountNum);
            MakeGridColumnReadOnly((int) UserMappingsColIndex.PanelType);
            MakeGridColumnReadOnly((int) UserMappingsColIndex.Description);
            MakeGridColumnReadOnly((int) UserMappingsColIndex.Location);
            MakeGridColumnReadOnly((int) UserMappingsColIndex.Firmware);
            MakeGridColumnReadOnly((int) UserMappingsColIndex.LockedBy);
            MakeGridColumnReadOnly((int) UserMappingsColIndex.CardType);
            MakeGridColumnReadOnly((int) UserMappingsColIndex.UserName);

            if (ColumnWidths != null)
            {
                SetColumnWidths();
            }

            if (UMMEvents != null)
            {
                // Removing the handler before adding it keeps a single subscription if
                // LoadControls runs more than once.
                UMMEvents.OnReceive -= HandleOnShowMappingEvent;
                UMMEvents.OnReceive += HandleOnShowMappingEvent;
            }

            if (EFManager.IsConnected())
            {
                // Element UserName - 1 is the User Name header, because the array is zero-based
                // while column numbers start at 1. Since the array is static, the configured
                // user-ID label applies to every instance.
                UserMappingsColumns[(int)UserMappingsColIndex.UserName - 1] = $"{UMMOptions.UserIDLabel} (User Name)";
                ApplyColumnHeaders(false);
                // Each call appends another full set of column toggle items to the context menu.
                ConfigureFloatingMenu();
                _selectBtn.Text = $"Select {UMMOptions.UserIDLabel}...";
            }

            for (int colIndex = 0; colIndex < _AcctAndUsersGrid.ColCount; colIndex++)
            {
                _AcctAndUsersGrid[0, colIndex].ReadOnly = true;
            }

            // FrozenCount 1 keeps the panel name column in view while scrolling sideways; the
            // context menu can toggle this.
            _AcctAndUsersGrid.Cols.FrozenCount = 1;
        }

        /// <summary>
        /// Works on the column style, so rows added later inherit gray read-only text; cells can
        /// still be overridden one by one.
        /// </summary>
        private void MakeGridColumnReadOnly(int colIndex)
        {
            _AcctAndUsersGrid.ColStyles[colIndex].TextColor = Color.DarkGray;
            _AcctAndUsersGrid.ColStyles[colIndex].ReadOnly = true;
        }

        /// <summary>
        /// Reacts only to objects whose exact runtime type is UserMappingEvent. Show always loads
        /// the named user. Remove and Update reload only when the trimmed event ID equals the user
        /// on screen, and an Update without a user ID reloads whoever is shown. Each reload goes
        /// through CheckUserIDAndShowMappings, so unsaved edits trigger its discard prompt.
        /// </summary>
        private void HandleOnShowMappingEvent(object oneEvent)
        {
            if (oneEvent.GetType() == typeof(UserMappingEvent))
            {
                UserMappingEvent evt = (UserMappingEvent) oneEvent;
                if (!string.IsNullOrWhiteSpace(evt.userID))
                {
                    if (evt.EventType == UserMappingEventEnum.Show)
                    {
                        CheckUserIDAndShowMappings(evt.userID);
                    }
                    else if (evt.EventType == UserMappingEventEnum.Remove)
                    {
                        //only refresh if user name equals remove user name
                        if (!string.IsNullOrWhiteSpace(_userID))
                        {
                            if (evt.userID.Trim().Equals(_userID))
                            {
                                CheckUserIDAndShowMappings(evt.userID);
                            }
                        }
                    }
                    else if (evt.EventType == UserMappingEventEnum.Update)
                    {
                        //only refresh if user name equals update user name
                        if (!string.IsNullOrWhiteSpace(_userID))
                        {
                            if (evt.userID.Trim().Equals(_userID))
                            {
                                CheckUserIDAndShowMappings(evt.userID);
                            }
                        }
                    }
                }
                else
                {
                    if (evt.EventType == UserMappingEventEnum.Update && !string.IsNullOrWhiteSpace(_userID))
                    {
                        CheckUserIDAndShowMappings(_userID);
                    }
                }
            }
        }

        /// <summary>
        /// Writes each header text into row 0, starting at column 1. When asked, it also sets every
        /// data column to 100 pixels; the constructor does this before any stored widths exist.
        /// </summary>
        private void ApplyColumnHeaders(bool initializeColWidthToValue)
        {
            int colIndex = (int)UserMappingsColIndex.PanelName;
            foreach (string oneColumn in UserMappingsColumns)
            {
                _AcctAndUsersGrid[0, colIndex].Text = oneColumn;
                _AcctAndUsersGrid[0, colIndex].Font.Bold = false;

                if (initializeColWidthToValue)
                {
                    _AcctAndUsersGrid.ColWidths[colIndex] = 100;
                }

                colIndex++;
            }
        }

        /// <summary>
        /// Appends one context-menu item per column header, each wired to OnClickShowColumns, which
        /// finds its column by matching the item text against the header list. It also relabels the
        /// set-user-name item with the configured user-ID label.
        /// </summary>
        private void ConfigureFloatingMenu()
        {
            int colIndex = (int)UserMappingsColIndex.PanelName;
            foreach (string oneColumn in UserMappingsColumns)
            {
                ToolStripMenuItem colsToToggle = new ToolStripMenuItem();
                colsToToggle.Text = oneColumn;
                colsToToggle.Tag = $"_col{colIndex}";
                colsToToggle.Name = $"_col{colIndex}";
                _floatingMenu.Items.Add(oneColumn);
                _floatingMenu.Items[_floatingMenu.Items.Count - 1].Click += OnClickShowColumns;
                colIndex++;
            }

            _menuItemNormalizeUserName.Text = $"Set {UMMOptions.UserIDLabel}";
        }

        /// <summary>
        /// Modal user picker; a cancelled or blank choice leaves the current user displayed.
        /// </summary>
        private void _selectBtn_Click(object sender, EventArgs e)
        {
            SelectUserIDDlg dlg = new SelectUserIDDlg();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrWhiteSpace(dlg.UserID))
                {
                    CheckUserIDAndShowMappings(dlg.UserID);
                }
            }
        }

        /// <summary>
        /// With unsaved edits, asks whether to discard them; Cancel leaves everything, _userID
        /// included, unchanged. On OK a non-blank ID becomes the current user, and the label shows
        /// the user's name when the user is found. A blank ID reloads the user already shown.
        /// Returns true only when a non-blank ID was accepted, whether or not mappings exist.
        /// </summary>
        private bool CheckUserIDAndShowMappings(string userID)
        {
            bool haveMappings = false;
            DialogResult ok = DialogResult.OK;
            if (_dirtyGrid)
            {
                ok = MessageBox.Show(string.Format($"You have unsaved changes. Click OK to continue without saving changes. Click Cancel to return to User Mappings to save changes."),
                    $"Unsaved Changes", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }

            if (ok == DialogResult.OK)
            {
                if (!string.IsNullOrWhiteSpace(userID))
                {
                    _userID = userID;
                    haveMappings = true;
                    UMMUserDTO dto = UMMUsers.Get(userID, false);
                    if (dto != null)
                    {
                        _nameLbl.Text = string.Format($"Mappings for {userID} - {dto.LastName}, {dto.FirstName}");
                    }
                }

                // Locks are released for the rows still on screen before the rebuild removes them;
                // LockMappedPanels then locks the panels of the new rows.
                UnlockMappedPanels();
                DisplayUserMappings(_userID);
                LockMappedPanels();
                _dirtyGrid = false;
                DisplayDirtyState();
            }

            return haveMappings;
        }

        /// <summary>
        /// Releases the lock on each panel named in rows 1 to RowCount inclusive; rows with a blank
        /// panel name, such as the entry row, are skipped.
        /// </summary>
        private void UnlockMappedPanels()
        {
            for (int rowIndex = 1, rows = _AcctAndUsersGrid.RowCount; rowIndex <= rows; rowIndex++)
            {
                string panelName = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelName].Text.Trim();
                if (!string.IsNullOrEmpty(panelName))
                {
                    LockedPanels.Unlock(panelName, false);
                }
            }
        }

        /// <summary>
        /// For each row with a panel, GetLockedByOperator either takes the lock for this operator,
        /// leaving Locked By blank, or returns the holder's name. Save refuses to proceed while any
        /// Locked By cell is non-blank.
        /// </summary>
        private void LockMappedPanels()
        {
            for (int rowIndex = 1, rows = _AcctAndUsersGrid.RowCount; rowIndex <= rows; rowIndex++)
            {
                string panelName = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelName].Text.Trim();
                if (!string.IsNullOrEmpty(panelName))
                {
                    _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.LockedBy].Text =
                        GetLockedByOperator(panelName);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from the stored mappings for a user. Each mapping whose panel matches
        /// an account exactly has its panel data loaded and, when the panel has that user number,
        /// gets one filled row. Each filled row raises RowCount by one, so the last row stays the
        /// blank entry row: two valid mappings fill rows 1 and 2 and leave RowCount at 3. A mapping
        /// whose user number the panel lacks is skipped without a row.
        /// </summary>
        private void DisplayUserMappings(string userID)
        {
            int rowIndex = 1;
            _AcctAndUsersGrid.Enabled = true;
            _loadingGrid = true;
            bool mappingsRemoved = false;
            Cursor.Current = Cursors.WaitCursor;
            List<UMMUserMappingDTO> mappings = UMMUserMappings.GetUsersMappings(userID);
            bool foundPanelAccount = false;
            // The wipe also drops deletion marks, and _previousPanels is cleared because row
            // indexes are about to be reassigned.
            WipeViewOfAllMappings();
            _previousPanels.Clear();
            // With no mappings the warning is shown, and the grid keeps only the blank entry row.
            if ((mappings == null) || !mappings.Any())
            {
                string messageText = $"There are no panels assigned to user {userID}.";
                MessageBox.Show(_AcctAndUsersGrid, messageText, "No Mappings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            _AcctAndUsersGrid.BeginUpdate();
            _UMMLog.Debug("*** Going to load Mappings for User:"+userID);
            if (mappings != null)
            {
                foreach (UMMUserMappingDTO oneDTO in mappings)
                {
                    foundPanelAccount = false;
                    STBasePanel onePanel = null;
                    OneAccount oneAccount = null;
                    if (!string.IsNullOrWhiteSpace(oneDTO.PanelName))
                    {
                        // _panelAccounts must be non-null here; the first account whose name
                        // equals the mapping's exactly is used.
                        foreach (OneAccount oneAcct in _panelAccounts)
                        {
                            if (oneAcct.Name.Equals(oneDTO.PanelName))
                            {
                                oneAccount = oneAcct;
                                foundPanelAccount = true;
                                break;
                            }
                        }
                    }

                    if (foundPanelAccount && oneAccount != null)
                    {
                        onePanel = STPanelFactory.CreatePanel(oneAccount.PanelType);
                        onePanel.Account = oneDTO.PanelName;
                        onePanel.DBSource = new PIFDB();
                        onePanel.DBSource.SQLServer = DB.SQLServer;
                        onePanel.DBSource.RPSDB = DB.RPSDB;
                        onePanel.DBSource.SQLUser = DB.SQLUser;
                        onePanel.DBSource.SQLPassword = DB.SQLPassword;
                        onePanel.DBSource.UseWindowsAuth = DB.UseWindowsAuth;
                        // The raw PIF bytes must be loaded before FromPIF parses them into Items.
                        // Parse problems come back as a list and are logged and audited as
                        // warnings, and the row is still shown.
                        onePanel.GetPIFBytes();
                        List<string> exList = onePanel.Items.FromPIF(true);
                        //getting info to display data in the rows for this panel/user
                        if (exList != null && exList.Count > 0)
                        {
                            foreach (var exc in exList)
                            {
                                string logDescription = string.Format($"Panel {onePanel.Account}: Exception loading: {exc} ");
                                _UMMLog.Debug(logDescription);
                                UMMEvents.ThrowAuditEvent(-1, logDescription, AuditEventEnum.Warning);
                            }
                        }

                        // GetUser and GetAttributes read the parsed items, so they depend on the
                        // parse above.
                        RPSUser rpsUser = onePanel.GetUser(oneDTO.UserNumber);
                        PanelAttributes panelAttributes = onePanel.GetAttributes();
                        string cardType = GetCardDataType(panelAttributes.CardDataType);
                        string wirelessType = AuditRPS.GetWirelessType(panelAttributes.WirelessType);

                        if (rpsUser != null)
                        {
                            // The loaded panel's passcode length goes into the shared field, so
                            // after the loop it holds the value for the last row shown.
                            _panelPasscodeLen = panelAttributes.PasscodeLength;
                            DisplayOneCompleteRowWithMappingInformation(rowIndex, oneDTO.PanelName,
                                oneDTO.UserNumber.ToString(), rpsUser, oneAccount, cardType, wirelessType);
                            rowIndex++;
                            _AcctAndUsersGrid.RowCount++;
                        }
                    }
                    else
                    {
                        // A mapping to a panel name without a matching account is deleted from the
                        // mapping table at once and audited as a warning; one summary message
                        // follows after loading.
                        string errMsg = string.Format($"The panel {oneDTO.PanelName} does not exist. The mapping for {UMMOptions.UserIDLabel} {userID} to panel {oneDTO.PanelName} will be removed.");
                        UMMEvents.ThrowAuditEvent(-1,errMsg,AuditEventEnum.Warning);
                        mappingsRemoved = true;
                        UMMUserMappings.Remove(userID, oneDTO.PanelName);
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
            }

            _AcctAndUsersGrid.EndUpdate();
            _loadingGrid = false;
            _UMMLog.Debug("*** Finished loading Mapping for User:" + userID);
            // Clearing the command stack stops Undo from taking back the load itself.
            _AcctAndUsersGrid.CommandStack.Clear();
            _dirtyGrid = false;
            DisplayDirtyState();


            if (mappingsRemoved)
            {
                string msg = string.Format($"Invalid panel - {UMMOptions.UserIDLabel} mappings were found. Please review Audit results to see details of removed invalid mappings.");
                MessageBox.Show(msg, "Invalid Mappings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Setting RowCount to 0 and back to 1 drops every data row and leaves one empty entry row,
        /// which is then cleared. The deletion marks are discarded too, because they refer to the
        /// old rows.
        /// </summary>
        private void WipeViewOfAllMappings()
        {
            _rowsMarkedForDeletion.Clear();
            _AcctAndUsersGrid.RowCount = 0;
            _AcctAndUsersGrid.RowCount = 1;
            _AcctAndUsersGrid.ClearCells(GridRangeInfo.Row(1), true);
        }

        /// <summary>
        /// Maps the panel's card data type to the text used in the Card Type column; any value
        /// other than the two 37-bit types shows as 26-bit.
        /// </summary>
        private string GetCardDataType(CardDataTypes cardDataType)
        {
            string cardType = AuditRPS.WIEGAND_26_BIT;
            if (cardDataType == CardDataTypes.Wiegand37Bit)
            {
                cardType = AuditRPS.WIEGAND_37_BIT;
            }
            else if (cardDataType == CardDataTypes.Wiegand37BitSitecode)
            {
                cardType = AuditRPS.WIEGAND_37_BIT_WITH_SITECODE;
            }

            return cardType;
        }

        /// <summary>
        /// Fills every column of one loaded row from the account and the panel's user record.
        /// Unlike rows the operator types in, loaded rows get a disabled panel-name cell and a
        /// read-only user-number cell. An existing mapping's panel and number therefore cannot be
        /// edited in place; it has to be marked for deletion instead.
        /// </summary>
        private void DisplayOneCompleteRowWithMappingInformation(int rowIndex, string panelName, string userNumber,
            RPSUser oneUser, OneAccount oneAccount, string cardType, string wirelessType)
        {
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.PanelName].Text = oneAccount.Name;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.AccountNum].Text = oneAccount.AccountNumber;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.PanelType].Text =
                RPSEnums.GetDescription(oneAccount.PanelType);
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.Description].Text = oneAccount.Description;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.Location].Text = oneAccount.Location;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.Firmware].Text = oneAccount.LastKnownFW;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.UserNum].Text = userNumber;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.UserName].Text = oneUser.UserNameFirstLanguage;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.Passcode].Text = oneUser.Passcode;

            //sitecode is disabled when card type is 37 bit, but enable when it is 37 bit with sitecode
            if (cardType.Equals(AuditRPS.WIEGAND_37_BIT))
            {
                _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.SiteCode].TextColor = Color.DarkGray;
                _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.SiteCode].Text = REMOTE_ACCESS_NA;
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.SiteCode].ReadOnly = true;
            }
            else
            {
                _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.SiteCode].TextColor = Color.Black;
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.SiteCode].ReadOnly = false;
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.SiteCode].Text =
                    oneUser.SiteCode.ToString();
            }

            // The display text is mapped back to the enum so that FormatCardDataForDisplay formats
            // the raw access code the same way as for rows filled later.
            CardDataTypes cardDataType = AuditRPS.DetermineCardDataType(cardType);
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.CardData].Text =
                AuditRPS.FormatCardDataForDisplay(cardDataType, oneUser.AccessCode.ToString());
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.CardType].Text = cardType;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.UserGroup].Text = oneUser.UserGroup.ToString();
            _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.WirelessKeyfob].Text = oneUser.KeyFob;
            DisplayRemoteAccessValue(oneUser.RemoteAccess, rowIndex);

            // ValidateWirelessKeyFob later passes this tooltip text to
            // AuditRPS.DetermineWirelessType to choose the keyfob rule, so rewording it affects
            // validation.
            _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.WirelessKeyfob].CellTipText = wirelessType + $" RFID Type";

            SetToolTipsForReadOnlyCells(rowIndex);
            string tt = string.Empty;
            _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.PanelName].TextColor = Color.Black;
            // Disabling the panel-name cell also stops MouseDown from opening the panel picker for
            // this row.
            _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.PanelName].Enabled = false;
            tt = $"The 'Panel Name' and '{UMMOptions.UserIDLabel} (User Name) columns define the relationship between the User ID and Panel.";
            _AcctAndUsersGrid.Model[rowIndex, (int)UserMappingsColIndex.PanelName].CellTipText = tt;
            _AcctAndUsersGrid.Model[rowIndex, (int)UserMappingsColIndex.UserNum].CellTipText = tt;

            _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.UserNum].TextColor = Color.Black;
            _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.UserNum].ReadOnly = true;

            // The Authorities cell's tooltip is where a row keeps its area levels; saving and the
            // area dialog parse them back from there.
            SetAreaLevelsCellPropertiesAndTips(rowIndex, oneUser.AreaLevels);
            _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.SiteCode].CellTipText = $"Set to 0 for 37 bit Wiegand\nSet to 1-254 for 26 bit Wiegand\nSet to 255 to disable";
        }

        /// <summary>
        /// Panels reporting NotSupported get a read-only 'N/A'; other panels get an exclusive
        /// Yes/No combo box. The tooltip is set on the column style rather than the cell, so the
        /// row displayed most recently decides the column-wide tip.
        /// </summary>
        private void DisplayRemoteAccessValue(RPSEnums.RemoteAccessTypes remoteAccess, int rowIndex)
        {
            //Not all panel types support enabling/disabling Remote Access. Disable access if panel type does not support it
            if (remoteAccess == RPSEnums.RemoteAccessTypes.NotSupported)
            {
                _AcctAndUsersGrid.ColStyles[(int) UserMappingsColIndex.RemoteAccess].CellTipText =
                    $"This panel does not support enabling/disabling Remote Access";
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.RemoteAccess].Text = REMOTE_ACCESS_NA;
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.RemoteAccess].ReadOnly = true;
            }
            else
            {
                //Build the list of select values for the remote access field
                StringCollection ColumnChoiceList = new StringCollection();
                ColumnChoiceList.Add(REMOTE_ACCESS_YES);
                ColumnChoiceList.Add(REMOTE_ACCESS_NO);

                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.RemoteAccess].CellType = "ComboBox";
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.RemoteAccess].ExclusiveChoiceList = true;
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.RemoteAccess].ChoiceList = ColumnChoiceList;
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.RemoteAccess].ReadOnly = false;

                _AcctAndUsersGrid.ColStyles[(int) UserMappingsColIndex.RemoteAccess].CellTipText = $"";
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.RemoteAccess].Text =
                    FormatRemoteAccessForDisplay(remoteAccess);
            }
        }

        /// <summary>
        /// Only Enabled shows as Yes; every other value shows as No. The caller handles
        /// NotSupported before this method is reached.
        /// </summary>
        private string FormatRemoteAccessForDisplay(RPSEnums.RemoteAccessTypes remoteAccessTypes)
        {
            string display = REMOTE_ACCESS_NO;
            if (remoteAccessTypes == RPSEnums.RemoteAccessTypes.Enabled)
            {
                display = REMOTE_ACCESS_YES;
            }

            return display;
        }

        /// <summary>
        /// Returns the text for the Locked By column. When another operator holds the lock, the
        /// holder's GUID is looked up and shown as a user name if one is found, otherwise as the
        /// GUID itself. For UnLocked and both LockedByUs states the lock is taken or refreshed for
        /// this operator and an empty string is returned, which AllPanelsUnLocked treats as free.
        /// Any other state returns empty without locking.
        /// </summary>
        private string GetLockedByOperator(string panelName)
        {
            string lockedBy = string.Empty;
            LockedPanels.State state = LockedPanels.LockedState(panelName, UMMOperatorGUID);
            switch (state)
            {
                case LockedPanels.State.LockedByOther:
                    lockedBy = LockedPanels.LockedBy(panelName);
                    OperatorDTO dto = RPSOperator.GetOperatorByGUID(lockedBy);
                    if (dto != null && !string.IsNullOrWhiteSpace(dto.UserName))
                    {
                        lockedBy = dto.UserName;
                    }

                    break;
                case LockedPanels.State.UnLocked:
                case LockedPanels.State.LockedByUs:
                case LockedPanels.State.LockedByUsExternally:
                    LockedPanels.CheckAndLock(panelName, UMMOperator, true);
                    break;
            }

            return lockedBy;
        }

        /// <summary>
        /// Empties columns 1 through ColCount - 1 of a row, so the last column keeps its text. When
        /// the row is not the last one it is queued for removal, and CurrentCellAcceptedChanges
        /// carries out the removal.
        /// </summary>
        private void WipeRowOfAllContent(int rowIndex)
        {
            _AcctAndUsersGrid.BeginUpdate();
            _removeBlankRow = false;
            _rowToRemove = -1;
            for (int col = 1; col < _AcctAndUsersGrid.ColCount; col++)
            {
                _AcctAndUsersGrid[rowIndex, col].Text = string.Empty;
            }

            if (rowIndex < _AcctAndUsersGrid.RowCount)
            {
                _removeBlankRow = true;
                _rowToRemove = rowIndex;
            }
            _AcctAndUsersGrid.EndUpdate();
        }

        /// <summary>
        /// Builds a tip for each reference-only column from its header text. The index starts at
        /// the PanelName value 1; because the header array is zero-based, element 1 is the Account
        /// # header. Each increment moves on to the next column's header, up to Firmware.
        /// </summary>
        private void SetToolTipsForReadOnlyCells(int rowIndex)
        {
            int colIndex = (int)UserMappingsColIndex.PanelName;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.AccountNum].CellTipText =
                string.Format($"Cell contents for this {UserMappingsColumns[colIndex]} column are for reference only and cannot be changed from this view.");
            colIndex++;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.PanelType].CellTipText =
                string.Format($"Cell contents for this {UserMappingsColumns[colIndex]} column are for reference only and cannot be changed from this view.");
            colIndex++;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.Description].CellTipText =
                string.Format($"Cell contents for this {UserMappingsColumns[colIndex]} column are for reference only and cannot be changed from this view.");
            colIndex++;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.Location].CellTipText =
                string.Format($"Cell contents for this {UserMappingsColumns[colIndex]} column are for reference only and cannot be changed from this view.");
            colIndex++;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.Firmware].CellTipText =
                string.Format($"Cell contents for this {UserMappingsColumns[colIndex]} column are for reference only and cannot be changed from this view.");
            _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.LockedBy].CellTipText =
                $"A value in this column indicates that the panel is in use and locked by another operator either in RPS or another instance of UMM.";
        }

        /// <summary>
        /// Turns the Authorities cell, column 15, into a 'Details...' push button and stores the
        /// area levels as text in its tooltip. If the built string is blank, the previous tip
        /// stays. A null array clears the tip, so a later save parses an empty string for that row.
        /// </summary>
        private void SetAreaLevelsCellPropertiesAndTips(int rowIndex, int[] areaLevels)
        {
            if (areaLevels != null)
            {
                _AcctAndUsersGrid[rowIndex, DROPDOWNBUTTON_WIDTH].ReadOnly = false;
                GridStyleInfo poppUpInfo = new GridStyleInfo();
                poppUpInfo.CellType = GridCellTypeName.PushButton;
                poppUpInfo.Description = "Details...";
                poppUpInfo.CellValueType = typeof(string);
                _AcctAndUsersGrid.SetCellInfo(rowIndex, DROPDOWNBUTTON_WIDTH, poppUpInfo, Syncfusion.Styles.StyleModifyType.Override);
                string authorityLevelString = AuditRPS.BuildAreaAuthorityString(areaLevels);
                if (!string.IsNullOrWhiteSpace(authorityLevelString))
                {
                    _AcctAndUsersGrid[rowIndex, DROPDOWNBUTTON_WIDTH].CellTipText = authorityLevelString;
                }
            }
            else
            {
                _AcctAndUsersGrid[rowIndex, DROPDOWNBUTTON_WIDTH].CellTipText = string.Empty;
            }
        }
        #endregion Utility and Helper functions

        private void AccountsAndUsersControl_Load(object sender, EventArgs e)
        {
        }

        private void _AcctAndUsersGrid_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after a user number is accepted in a row with a panel. A blank number clears the
        /// user columns. A number that parses loads that panel user into the row and puts '*' on
        /// the bottom row, then fills in the mapped user's details and sets the row in italics. A
        /// number that does not parse changes nothing.
        /// </summary>
        private void ProcessUserNumberColumn(int rowIndex, string cellContent, string panelName)
        {
            if (rowIndex > 0)
            {
                int userNumber = -1;
                if (string.IsNullOrWhiteSpace(cellContent))
                {
                    DisplayOneRowUserInformation(rowIndex,
                        "", "", "", "", "",null, string.Empty);
                }
                else
                {
                    //otherwise we need to validate that there is not another user with this id num
                    //panel name has already been validated when we got to this code
                    if (int.TryParse(cellContent, out userNumber) == true)
                    {
                        if (!string.IsNullOrWhiteSpace(panelName))
                        {
                            foreach (OneAccount oneAccount in _panelAccounts)
                            {
                                STBasePanel onePanel = null;
                                if (oneAccount.Name.Equals(panelName))
                                {
                                    onePanel = STPanelFactory.CreatePanel(oneAccount.PanelType);
                                    onePanel.Account = panelName;
                                    DisplayUserInfoForThisPanelUser(onePanel, userNumber, rowIndex);
                                    _AcctAndUsersGrid[_AcctAndUsersGrid.RowCount, 0].Text = "*";

                                    // With auto-replicate on, a row other than row 1 copies row
                                    // 1's values, while row 1 takes the user ID and, for a fresh
                                    // first mapping, the stored user attributes. With it off,
                                    // every row takes the user ID and the stored attributes.
                                    if (UMMOptions.AutoReplicateFromFirstRow)
                                    {
                                        //first check to see if there is another row - if so replicate the data from row 1 to the new row
                                        if ((rowIndex != 1) && (_AcctAndUsersGrid.RowCount > 1))
                                        {
                                            // Area levels are not among the replicated columns, so
                                            // they come from the user's stored levels, sized to
                                            // the panel's number of areas.
                                            ReplicateRows(1, rowIndex);
                                            SetAreaLevelsCellPropertiesAndTips(rowIndex, GetUserAreaLevels(_userID,onePanel.GetAttributes().AreaNames.Count<string>()));
                                        }
                                        //if not then replicate the user name that we know to the user name for this panel
                                        else
                                        {
                                            _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.UserName].Text =
                                                _userID;
                                            //only populate if this is the first time filling in
                                            //1 if it is the blank line
                                            //2 if there is only one mapping in grid with no other information
                                            if (((rowIndex == 1) && (_AcctAndUsersGrid.RowCount == 1)) ||
                                                ((rowIndex == 1) &&
                                                 (_AcctAndUsersGrid[_AcctAndUsersGrid.RowCount,
                                                     (int) UserMappingsColIndex.UserName].Text.Equals(""))))
                                            {
                                                GetUserAttributesFromUserTable(rowIndex, _userID,onePanel.GetAttributes().AreaNames.Count<string>());
                                            }
                                        }
                                    }
                                    //otherwise replicate the user name that we know to the user name for this panel
                                    else
                                    {
                                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.UserName].Text =
                                            _userID;
                                        GetUserAttributesFromUserTable(rowIndex, _userID, onePanel.GetAttributes().AreaNames.Count<string>());
                                    }

                                    _AcctAndUsersGrid.RowStyles[rowIndex].Font.Italic = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Points the panel at the configured database, loads and parses its data, and copies the
        /// user's fields into the row. With no such user the row is left unchanged. Unlike
        /// DisplayUserMappings, this method does not report parse problems.
        /// </summary>
        private void DisplayUserInfoForThisPanelUser(STBasePanel onePanel, int userNumber, int rowIndex)
        {
            onePanel.DBSource = new PIFDB();
            onePanel.DBSource.SQLServer = DB.SQLServer;
            onePanel.DBSource.RPSDB = DB.RPSDB;
            onePanel.DBSource.SQLUser = DB.SQLUser;
            onePanel.DBSource.SQLPassword = DB.SQLPassword;
            onePanel.DBSource.UseWindowsAuth = DB.UseWindowsAuth;
            onePanel.GetPIFBytes();
            onePanel.Items.FromPIF(true);
            RPSUser user = onePanel.GetUser(userNumber);
            if (user != null)
            {
                DisplayOneRowUserInformation(rowIndex, user.UserNameFirstLanguage, user.Passcode,
                    user.UserGroup.ToString(), user.SiteCode.ToString(),
                    user.AccessCode.ToString(),user.AreaLevels, user.KeyFob);
            }
        }

        //cell data 
        private void DisplayOneRowUserInformation(int rowIndex, string user, string passcode, string userGroup, string siteCode, string cardData, int[] areaLevels, string keyFob)
        {
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.UserName].Text = user;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.Passcode].Text = passcode;
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.UserGroup].Text = userGroup;
            // The card type already in the row, set when the panel was chosen, decides whether a
            // site code applies and how the card data is formatted.
            string cardType = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.CardType].Text;
            CardDataTypes cardDataType = AuditRPS.DetermineCardDataType(cardType);
            if (cardType.Trim().Equals(AuditRPS.WIEGAND_37_BIT))
            {
                //for new way to add panel w/o sitecode
                _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.SiteCode].TextColor = Color.DarkGray;
                _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.SiteCode].Text = REMOTE_ACCESS_NA;
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.SiteCode].ReadOnly = true;
            }
            else
            {
                // IgnoreReadOnly is on only around these writes, so a site code cell left
                // read-only by an earlier 37-bit panel can be re-enabled and filled.
                _AcctAndUsersGrid.Model.IgnoreReadOnly = true;
                _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.SiteCode].TextColor = Color.Black;
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.SiteCode].ReadOnly = false;
                _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.SiteCode].Text = siteCode;
                _AcctAndUsersGrid.Model.IgnoreReadOnly = false;
            }
            _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.CardData].Text =
                AuditRPS.FormatCardDataForDisplay(cardDataType, cardData);
            _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.WirelessKeyfob].Text = keyFob;

            SetAreaLevelsCellPropertiesAndTips(rowIndex, areaLevels);
            _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.SiteCode].CellTipText =
                $"Set to 0 for 37 bit Wiegand\nSet to 1-254 for 26 bit Wiegand\nSet to 255 to disable";
        }



        /// <summary>
        /// Fills the account-derived columns for a chosen panel and manages its lock. Nothing
        /// happens unless an account name matches exactly.
        /// </summary>
        private void ProcessPanelNameColumn(int rowIndex, string cellContent, STBasePanel onePanel)
        {
            if (rowIndex > 0)
            {
                foreach (OneAccount oneAccount in _panelAccounts)
                {
                    if (oneAccount.Name.Equals(cellContent))
                    {
                        string prevPanel = string.Empty;
                        // A previous panel in this row is unlocked and replaced in
                        // _previousPanels; a row with no previous entry gets one added.
                        if (_previousPanels.ContainsKey(rowIndex))
                        {
                            prevPanel = _previousPanels[rowIndex];
                        }

                        if (!string.IsNullOrWhiteSpace(prevPanel))
                        {
                            LockedPanels.Unlock(prevPanel, false);
                            _previousPanels[rowIndex] = cellContent;
                        }
                        else
                        {
                            _previousPanels.Add(rowIndex, cellContent);
                        }

                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.AccountNum].Text =
                            oneAccount.AccountNumber;
                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelType].Text =
                            RPSEnums.GetDescription(oneAccount.PanelType);
                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.Description].Text =
                            oneAccount.Description;
                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.Location].Text = oneAccount.Location;
                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.Firmware].Text =
                            oneAccount.LastKnownFW;
                        if (onePanel != null)
                        {
                            PanelAttributes panelAttributes = onePanel.GetAttributes();
                            _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.CardType].Text =
                                GetCardDataType(panelAttributes.CardDataType);
                            _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.WirelessKeyfob].CellTipText =
                                $"{AuditRPS.GetWirelessType(panelAttributes.WirelessType)} RFID Type";
                        }

                        // Any result other than NotLocked ends here, leaving Locked By untouched.
                        // NotLocked writes the current holder into Locked By, and save then
                        // refuses to proceed.
                        LockResults results = LockedPanels.CheckAndLock(cellContent, UMMOperator, true);
                        if (results != LockResults.NotLocked)
                        {
                            break;
                        }

                        string waitingOn = LockedPanels.LockedBy(cellContent);
                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.LockedBy].Text = waitingOn;
                        break;
                    }
                }
            }
        }



        /// <summary>
        /// Pastes are handled here so that pasted values pass the same validation as typed input.
        /// The text is split on spaces and newlines, so every space-separated word counts as a
        /// separate line, and a trailing empty piece is dropped: 'PanelA' followed by a line break
        /// yields one line. Only when the first piece is a single tab-free value is the whole text
        /// validated against the current cell; otherwise a beep sounds and the paste is refused.
        /// </summary>
        private void _AcctAndUsersGrid_ClipboardPaste(object sender, GridCutPasteEventArgs e)
        {
            DataObject o = (DataObject) Clipboard.GetDataObject();
            string[] pastelines = null;
            int lines = 0;
            int cellsInFirstLine = 0;
            string original = string.Empty;
            bool copyOk = false;
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            int currentRow = currentCell.RowIndex;
            int currentCol = currentCell.ColIndex;

            _UMMLog.Debug("_AcctAndUsersGrid_ClipboardPaste [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            if (o.GetDataPresent(DataFormats.Text))
            {
                string text = (string) o.GetData(DataFormats.Text);
                original = (string) o.GetData(DataFormats.Text);
                pastelines = text.Replace("\r\n", "\n").Split(new char[] {' ', '\n'});
                lines = pastelines.GetLength(0);
                if ((lines > 0) && (pastelines[lines - 1].Length == 0))
                {
                    lines--;
                }

                if (lines > 0)
                {
                    string[] pasteData = pastelines[0].Split(new char[] {' ', '\t'});
                    cellsInFirstLine = pasteData.GetLength(0);
                }

                if (cellsInFirstLine == 1)
                {
                    copyOk = ValidateInputValue(currentCell.RowIndex, currentCell.ColIndex, text);
                }
                else
                {
                    System.Console.Beep();
                }
            }

            if (copyOk == false)
            {
                e.Handled = true;
                e.Result = false;
                return;
            }

            //insert logic to paste text into single cell or block of selected cells
            if (lines == 1 && cellsInFirstLine == 1)
            {
                // A single value with no selection is left to the grid, which pastes it into the
                // current cell.
                if (_AcctAndUsersGrid.Selections.Ranges.ActiveRange.IsEmpty)
                {
                    //insert single paste into one cell
                    e.Handled = false;
                }
                else
                {
                    //insert single block paste into all selected cells
                    int top = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Top;
                    int bottom = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Bottom;
                    int left = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Left;
                    int right = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Right;
                    //region column selected
                    if (((left == 0) && (right == 0)) || (left != right))
                    {
                        // A selection that spans several columns, or covers only the row-header
                        // column, cannot take a column fill; the beep warns, and the grid's
                        // default paste runs instead.
                        System.Console.Beep();
                        e.Handled = false;
                        e.Result = true;
                    }
                    else
                    {
                        // Top and bottom both 0 mean a whole column was selected from its header;
                        // the fill then covers rows 1 to RowCount - 1 and leaves the blank entry
                        // row alone.
                        if ((top == 0) && (bottom == 0))
                        {
                            top = 1;
                            bottom = _AcctAndUsersGrid.RowCount - 1;
                        }

                        for (int row = 0; row + top <= bottom; row++)
                        {
                            for (int col = 0; col + left <= right; col++)
                            {
                                // Each cell of the single selected column gets the same text; for
                                // example, selecting Passcode rows 2 to 4 writes the pasted value
                                // into all three.
                                _AcctAndUsersGrid[top + row, left + col].Text = pastelines[0];
                            }
                        }

                        e.Handled = true;
                        e.Result = true;
                    }
                }
            }
            else
            {
                //multiple columns to paste
                for (int r = 0; r < lines; r++)
                {
                    {
                        // Pieces go down one row each from the current cell and stop at the last
                        // row; tab-separated parts of a piece go into the columns to the right.
                        if (r + currentRow < _AcctAndUsersGrid.RowCount)
                        {
                            string[] pasteData = pastelines[r].Split(new char[] {' ', '\t', '\r'});
                            for (int c = 0; (c < pasteData.Length) && (c + currentCol <= _AcctAndUsersGrid.ColCount);
                                c++)
                            {
                                _AcctAndUsersGrid[currentRow + r, currentCol + c].Text = pasteData[c];
                            }
                        }
                    }
                }

                e.Handled = true;
                e.Result = true;
            }

            // A paste into the panel name column fills the account columns the way a pick from the
            // list would, using the raw clipboard text.
            if (currentCol == (int)UserMappingsColIndex.PanelName)
            {
                if (!string.IsNullOrEmpty(original))
                {
                    if (!_panelDropDownIsDropped)
                    {
                        PopulateColumnsBasedOnCellInput(original, currentRow, currentCol);
                    }
                }
            }
        }

        private void _AcctAndUsersGrid_CellsChanged(object sender, GridCellsChangedEventArgs e)
        {
        }

        /// <summary>
        /// Returns true when any row other than thisRow, up to and including RowCount, holds the
        /// same trimmed panel name. The comparison is case-sensitive, and a blank name never counts
        /// as a duplicate.
        /// </summary>
        private bool CheckForDuplicatePanelListings(string nameToCheck, int thisRow)
        {
            bool foundDup = false;
            int row = 1;
            int rows = _AcctAndUsersGrid.RowCount;
            if (string.IsNullOrEmpty(nameToCheck))
            {
                foundDup = false;
            }
            else
            {
                for (; row <= rows; row++)
                {
                    if (thisRow != row)
                    {
                        string name =
                            _AcctAndUsersGrid[row, (int) UserMappingsColIndex.PanelName].Text.Trim();
                        if (!string.IsNullOrEmpty(name))
                        {
                            if (name.Equals(nameToCheck))
                            {
                                foundDup = true;
                                break;
                            }
                        }
                    }
                }
            }

            return foundDup;
        }

        private void _AcctAndUsersGrid_RowsInserting(object sender, GridRangeInsertingEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_RowsInserting [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            // Labels the row header just above the insertion point, clamped to row 1 so header row
            // 0 is never renumbered; inserting at row 3 labels row 2 as '2'.
            int inserting = e.InsertAt - 1;
            if (inserting < 1)
            {
                inserting = 1;
            }

            _AcctAndUsersGrid[inserting, 0].Text = inserting.ToString();
        }

        /// <summary>
        /// After an insert, the second-to-last row takes its row number and the last row gets '*',
        /// the marker for the blank entry row.
        /// </summary>
        private void _AcctAndUsersGrid_RowsInserted(object sender, GridRangeInsertedEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_RowsInserted [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            _AcctAndUsersGrid[_AcctAndUsersGrid.RowCount - 1, 0].Text =
                (_AcctAndUsersGrid.RowCount - 1).ToString();
            _AcctAndUsersGrid[_AcctAndUsersGrid.RowCount, 0].Text = "*";
        }

        /// <summary>
        /// CurrentCellControlGotFocus subscribes this to the active cell editor's MouseUp, and lost
        /// focus removes it, so right-clicks inside an editor also open the context menu. The
        /// screen cursor position is converted to grid coordinates to find the clicked cell.
        /// </summary>
        private void _AcctAndUsersGridCellHasFocus_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int left = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Left;
                int right = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Right;
                int top = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Top;
                int bottom = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Bottom;

                int currentCol = _AcctAndUsersGrid.CurrentCell.ColIndex;
                int currentRow = _AcctAndUsersGrid.CurrentCell.RowIndex;

                System.Drawing.Point point = _AcctAndUsersGrid.PointToClient(Cursor.Position);
                _AcctAndUsersGrid.PointToRowCol(point, out currentRow, out currentCol);

                ShowContextMenu(left, right, top, bottom, currentCol, currentRow, point);
            }
        }

        /// <summary>
        /// Each click is refused with a message until a user is selected. A right-click opens the
        /// context menu for the clicked cell.
        /// </summary>
        private void _AcctAndUsersGrid_MouseDown(object sender, MouseEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_MouseDown [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            if (string.IsNullOrWhiteSpace(_userID))
            {
                MessageBox.Show(string.Format($"You must first select a {UMMOptions.UserIDLabel} prior to making User Mapping changes."),
                    string.Format($"Error No {UMMOptions.UserIDLabel} Selected"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (e.Button == MouseButtons.Right)
                {
                    int left = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Left;
                    int right = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Right;
                    int top = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Top;
                    int bottom = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Bottom;

                    int currentCol = _AcctAndUsersGrid.CurrentCell.ColIndex;
                    int currentRow = _AcctAndUsersGrid.CurrentCell.RowIndex;

                    _AcctAndUsersGrid.PointToRowCol(e.Location, out currentRow, out currentCol);

                    ShowContextMenu(left, right, top, bottom, currentCol, currentRow, e.Location);
                }
                else if (e.Button == MouseButtons.Left)
                {
                    int col, row;
                    _AcctAndUsersGrid.PointToRowCol(e.Location, out row, out col);
                    // A left-click in an enabled panel-name cell within DROPDOWNBUTTON_WIDTH
                    // pixels of its right edge opens the panel picker just below the cell. The
                    // picker is modeless and reports the choice later through
                    // UpdateGridFromPanelDropDown.
                    if ((col == (int) UserMappingsColIndex.PanelName) && (row >= 1) &&
                        _AcctAndUsersGrid[row, col].Enabled)
                    {
                        Rectangle rect = _AcctAndUsersGrid.RangeInfoToRectangle(GridRangeInfo.Cell(row, col));
                        {
                            if (e.Location.X > rect.Right - DROPDOWNBUTTON_WIDTH)
                            {
                                SelectPanelForMappingDlg dlg = new SelectPanelForMappingDlg();
                                System.Drawing.Point p =
                                    _AcctAndUsersGrid.PointToScreen(new System.Drawing.Point(rect.Left, rect.Bottom));
                                dlg.X = p.X;
                                dlg.Y = p.Y;
                                dlg.YAdjust = rect.Bottom - rect.Top;
                                dlg.Row = row;
                                dlg.Col = col;
                                dlg.ActionOnOK = UpdateGridFromPanelDropDown;
                                dlg.PanelAccounts = PanelAccounts;
                                dlg.UserDataPath = _userDataPath;

                                List<string> addedPanelString = new List<string>();
                                // Collects the panel names already used in rows 1 to RowCount - 1,
                                // so that the picker can leave them out.
                                for (int i = 1; i < _AcctAndUsersGrid.RowCount; i++)
                                {
                                    string tmpPanelName =
                                        _AcctAndUsersGrid[i, (int) UserMappingsColIndex.PanelName].Text;
                                    if (!string.IsNullOrWhiteSpace(tmpPanelName))
                                    {
                                        addedPanelString.Add(tmpPanelName);
                                    }
                                }

                                // Equal counts mean every account already appears in some row,
                                // since duplicate panel names are rejected on entry.
                                if (addedPanelString.Count != PanelAccounts.Count)
                                {
                                    dlg.AddedPanels = addedPanelString;
                                    _AcctAndUsersGrid.EndEdit();
                                    dlg.Show(this);
                                }
                                else
                                {
                                    MessageBox.Show("There are no panels available to map to this user.", "No Panels", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picker callback. The card-type comparison runs before population because
        /// GetUserAttributesFromUserTable reads the flags it sets. The whole change is one
        /// command-stack transaction, so a single Undo reverts the pick and every column it filled.
        /// An invalid pick leaves the name in the cell but fills nothing and does not mark the grid
        /// dirty.
        /// </summary>
        private void UpdateGridFromPanelDropDown(int currentRow, int currentCol, string panelName)
        {
            _AcctAndUsersGrid.CommandStack.BeginTrans("batch");
            _AcctAndUsersGrid[currentRow, currentCol].Text = panelName;
            _isMatchPanelCardType = CheckForUserCardTypeWithPanel(panelName);
            if (ValidateInputValue(currentRow, currentCol, panelName))
            {
                PopulateColumnsBasedOnCellInput(panelName, currentRow, currentCol);
                _dirtyGrid = true;
                DisplayDirtyState();
                _saveBtn.Enabled = true;
            }

            _AcctAndUsersGrid.CommandStack.CommitTrans();
        }

        /// <summary>
        /// A right-click outside the current selection drops that selection and moves the current
        /// cell to the clicked cell, so menu actions that read the current cell work on the clicked
        /// spot. A click inside the selection keeps the selection for multi-row actions.
        /// </summary>
        private void ShowContextMenu(int left, int right, int top, int bottom, int currentCol, int currentRow, System.Drawing.Point location)
        {
            if (currentCol < left || currentCol > right || currentRow < top || currentRow > bottom)
            {
                _AcctAndUsersGrid.Selections.Remove(_AcctAndUsersGrid.Selections.Ranges.ActiveRange);
                _AcctAndUsersGrid.CurrentCell.MoveTo(currentRow, currentCol);
            }


            AdjustContextMenu(currentRow, currentCol);
            _floatingMenu.Show(_AcctAndUsersGrid, location);
        }

        /// <summary>
        /// With no user selected every key is swallowed. In the User # column only characters for
        /// which Char.IsDigit is true get through; other columns are not filtered here and are
        /// checked during validation.
        /// </summary>
        private void _AcctAndUsersGrid_CurrentCellKeyPress(object sender, KeyPressEventArgs e)
        {
            int row = _AcctAndUsersGrid.CurrentCell.RowIndex;
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_CurrentCellKeyPress [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            if (string.IsNullOrWhiteSpace(_userID))
            {
                MessageBox.Show(
                    string.Format($"You must first select a {UMMOptions.UserIDLabel} prior to making User Mapping changes."), string.Format($"Error -  No {UMMOptions.UserIDLabel} Selected"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Handled = true;
            }
            else
            {
                bool digitsOnly = false;
                int maxLength = 0;
                bool validate = false;

                //these are the digit only columns
                if (currentCell.ColIndex == (int) UserMappingsColIndex.UserNum)
                {
                    validate = true;
                    maxLength = 4;
                    digitsOnly = true;
                }

                if (validate)
                {
                    _UMMLog.Debug(string.Format($"Validate column {currentCell.ColIndex}, digitsOnly {digitsOnly}, length = {maxLength}"));
                    if (!Char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void _AcctAndUsersGrid_CurrentCellChanging(object sender, CancelEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_CurrentCellChanging [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
        }

        private void _setReplicateSourceClick(object sender, EventArgs e)
        {
        }

        //checks the visible state of the menu and checks to see if the column is visible
        //if so the menu item is checked, otherwise not
        private void OnClickShowColumns(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem) sender;
            menuItem.Checked = !menuItem.Checked;

            // The column is found by walking the headers from column 1 until one matches the menu
            // item's text.
            bool found = false;
            int col = (int) UserMappingsColIndex.PanelName;
            foreach (string oneColumn in UserMappingsColumns)
            {
                if (menuItem.Text.Equals(oneColumn))
                {
                    found = true;
                    break;
                }

                col++;
            }

            if (found)
            {
                // ColumnWidths must be non-null here; the first call fills it from the current
                // widths.
                InitializeColWidthSettings();
                // A hidden column, width 0, comes back with its width stored as a negative number,
                // so -120 restores 120; a stored value of 0 or more keeps it hidden. Hiding sets
                // the width to 0, and ColWidthsChanged then negates the stored entry.
                if (_AcctAndUsersGrid.ColWidths[col] == 0)
                {
                    if (ColumnWidths[col] < 0)
                    {
                        _AcctAndUsersGrid.ColWidths[col] = -ColumnWidths[col];
                    }
                }
                else
                {
                    _AcctAndUsersGrid.ColWidths[col] = 0;
                }
            }
        }


        /// <summary>
        /// Hides every item, then shows only those that fit where the click landed. A header cell
        /// shows the column show/hide toggles, checked when the column's width is not 0, plus the
        /// freeze, passcode or user-name items for those headers. The row-header column shows the
        /// row actions, with the unmark items only while some row is marked.
        /// </summary>
        private void AdjustContextMenu(int rowIndex, int colIndex)
        {
            //first hide all possible menu items
            foreach (ToolStripItem oneItem in _floatingMenu.Items)
            {
                oneItem.Visible = false;
            }

            //then if it is the first row turn on the column visible selections
            if (rowIndex == 0)
            {
                if (colIndex == (int)UserMappingsColIndex.PanelName)
                {
                    _menuItemFreezePanelNameColumn.Visible = true;
                    _menuItemSeparator.Visible = true;
                    if (_AcctAndUsersGrid.Cols.FrozenCount == 1)
                    {
                        _menuItemFreezePanelNameColumn.Checked = true;
                    }
                }

                if (colIndex == (int)UserMappingsColIndex.Passcode)
                {
                    _menuItemGeneratePasscode.Visible = true;
                    _menuItemSeparator.Visible = true;
                }
                if (colIndex == (int)UserMappingsColIndex.UserName)
                {
                    _menuItemNormalizeUserName.Visible = true;
                    _menuItemSeparator.Visible = true;
                }

                int colIndex2 = (int)UserMappingsColIndex.PanelName;
                foreach (string oneColumn in UserMappingsColumns)
                {
                    foreach (ToolStripItem oneItem in _floatingMenu.Items)
                    {
                        if (oneItem.Text.Equals(oneColumn))
                        {
                            oneItem.Visible = true;
                            if (_AcctAndUsersGrid.ColWidths[colIndex2] == 0)
                            {
                                ((ToolStripMenuItem) oneItem).Checked = false;
                            }
                            else
                            {
                                ((ToolStripMenuItem) oneItem).Checked = true;
                            }
                        }
                    }

                    colIndex2++;
                }
            }
            //if not the first row but the first column turn on all other visible selections
            else if (colIndex == 0)
            {
                _menuItemReplicateToThisRow.Visible = true;
                _menuItemRestoreToNoUser.Visible = true;
                _menuItemShowPanelInWindow.Visible = true;
                if ((_rowsMarkedForDeletion != null) && (_rowsMarkedForDeletion.Count>0))
                {
                    _menuItemUnmarkRowsForDeletion.Visible = true;
                    _menuItemUnmarkSelectedRowsForDeletion.Visible = true;
                }
            }
            else
            {
                // A plain cell shows the item for its column; next-available-user appears only for
                // an enabled User # cell in a row that has a panel.
                if (colIndex == (int)UserMappingsColIndex.Passcode)
                {
                    _menuItemGeneratePasscode.Visible = true;
                }
                if ((colIndex == (int)UserMappingsColIndex.UserNum) && (_AcctAndUsersGrid[rowIndex, colIndex].Enabled) &&
                    (!string.IsNullOrWhiteSpace(_AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.PanelName].Text)))
                {
                    _menuItemGetNextAvailableUser.Visible = true;
                }
                if (colIndex == (int)UserMappingsColIndex.UserName)
                {
                    _menuItemNormalizeUserName.Visible = true;
                }
            }
        }
        
        private void _replicateClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies one row's user fields into other rows. With targetRow -1 every row with a panel
        /// name is a target, the source row included; otherwise only targetRow is, unless it is the
        /// source. Area authorities are not copied. Any copy marks the grid dirty and enables Save.
        /// </summary>
        private void ReplicateRows(int sourceUserRow, int targetRow)
        {
            int i = 0;
            bool copiedPrivateData = false;
            //these are the fields that get replicated for programming users
            int firstRow = 1; //dont include header
            int lastRow = _AcctAndUsersGrid.RowCount;
            for (i = firstRow; i <= lastRow; i++)
            {
                bool processRow = false;
                if (targetRow == -1) //special code to re-replicate all rows on explicitly show replication
                {
                    if (!string.IsNullOrWhiteSpace(_AcctAndUsersGrid[i, (int) UserMappingsColIndex.PanelName].Text.Trim()))
                    {
                        processRow = true;
                    }
                }
                else if ((targetRow == i) && (i != sourceUserRow)) //now just replicate target row
                {
                    processRow = true;
                }

                if (processRow)
                {
                    ReplicateCell(i, sourceUserRow, (int) UserMappingsColIndex.UserName);
                    ReplicateCell(i, sourceUserRow, (int) UserMappingsColIndex.Passcode);
                    //copy the site code and card data only when the card types match
                    if (_AcctAndUsersGrid[i, (int) UserMappingsColIndex.CardType].Text.Equals(
                        _AcctAndUsersGrid[sourceUserRow, (int) UserMappingsColIndex.CardType].Text))
                    {
                        ReplicateCell(i, sourceUserRow, (int) UserMappingsColIndex.SiteCode);
                        ReplicateCell(i, sourceUserRow, (int) UserMappingsColIndex.CardData);
                    }

                    ReplicateCell(i, sourceUserRow, (int) UserMappingsColIndex.UserGroup);
                    ReplicateCell(i, sourceUserRow, (int) UserMappingsColIndex.WirelessKeyfob);
                    // Remote access is copied only when the source shows an actual Yes or No value
                    // rather than 'N/A'.
                    if (!_AcctAndUsersGrid[sourceUserRow,(int)UserMappingsColIndex.RemoteAccess].Text.Equals(REMOTE_ACCESS_NA))
                    {
                        ReplicateCell(i, sourceUserRow, (int) UserMappingsColIndex.RemoteAccess);
                    }

                    copiedPrivateData = true;
                }
            }

            if (copiedPrivateData)
            {
                _dirtyGrid = true;
                DisplayDirtyState();
                _saveBtn.Enabled = true;
            }
        }

        private void ReplicateCell(int targetRow, int sourceRow, int col)
        {
            _AcctAndUsersGrid[targetRow, col].Text = _AcctAndUsersGrid[sourceRow, col].Text;
        }

        //Since the Area authority column is a pop up dialog box it needs to display details if it is replicated
        private void ReplicateCellWithCell(int targetRow, int sourceRow, int col)
        {
            _AcctAndUsersGrid[targetRow, col].Text = _AcctAndUsersGrid[sourceRow, col].Text;
            _AcctAndUsersGrid[targetRow, col].CellTipText = _AcctAndUsersGrid[sourceRow, col].CellTipText;
        }

        /// <summary>
        /// One passcode is generated and written to every targeted cell, so all selected rows get
        /// the same value. A click on the header targets rows 1 to RowCount - 1; otherwise the
        /// active selection is used, starting at its left column. Nothing changes unless that
        /// column is Passcode. The writes form one transaction, so one Undo removes them all.
        /// </summary>
        private void _generatePasscodeClick(object sender, EventArgs e)
        {
            string generatedPasscode = string.Empty;
            generatedPasscode = GenerateRandomPasscode();

            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;

            //generate passcode for all selected cells
            int colIndex;
            int topOfRange;
            int bottomOfRange;
            if (currentCell.RowIndex == 0)
            {
                colIndex = currentCell.ColIndex;
                topOfRange = 1;
                bottomOfRange = _AcctAndUsersGrid.RowCount - 1;
            }
            else
            {
                topOfRange = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Top;
                colIndex = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Left;
                bottomOfRange = _AcctAndUsersGrid.Selections.Ranges.ActiveRange.Bottom;
            }

            if (colIndex == (int)UserMappingsColIndex.Passcode)
            {
                _AcctAndUsersGrid.CommandStack.BeginTrans("batch");
                // A selection starting at header row 0 begins at row 1 instead.
                if (topOfRange == 0)
                {
                    topOfRange++;
                }

                for (; topOfRange <= bottomOfRange; topOfRange++)
                {
                    _AcctAndUsersGrid[topOfRange, colIndex].Text = generatedPasscode;
                    _dirtyGrid = true;
                    DisplayDirtyState();
                    _saveBtn.Enabled = true;
                }

                _AcctAndUsersGrid.CommandStack.CommitTrans();
            }
        }

        /// <summary>
        /// Draws a random unsigned 32-bit value from the cryptographic generator and maps it into
        /// 100000 to 999998: the remainder mod 899999 lies between 0 and 899998, and 100000 is
        /// added. A raw value of 5 gives 100005. The result has six digits in every case, so the
        /// width-6 format adds no padding.
        /// </summary>
        private string GenerateRandomPasscode()
        {
            byte[] randomBytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes);
            }

            //random all possible number
            int num = 100000 + (int) (BitConverter.ToUInt32(randomBytes, 0) % 899999);
            return "" + string.Format("{0,6}", num);
        }

        private void clearReplicateUserSourceRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A save goes ahead only when the license type ends up Valid. With no license, an
        /// evaluation license is applied first. Evaluation, near-expiry and expired licenses show a
        /// notice offering the license dialog, and the type is read again afterwards. Any type
        /// other than Valid then ends the click without saving.
        /// </summary>
        private void _saveBtn_Click(object sender, EventArgs e)
        {
           
            RPSLicense.LicenseType licenseType = RPSLicense.GetLicenseType();
            if (licenseType == RPSLicense.LicenseType.None)
            {
                RPSLicense.ApplyEvalLicense();
                licenseType = RPSLicense.GetLicenseType();
            }

            if (licenseType != RPSLicense.LicenseType.None)
            {
                int days = RPSLicense.DaysLeft();
                string ch = string.Empty;
                string strDays = string.Empty;
                string notices = string.Empty;
                bool showNotice = false;
                // Plural suffix for the notice; a count of 1 or less reads as 'day'.
                if (days > 1)
                {
                    ch = "s";
                }

                if (licenseType == RPSLicense.LicenseType.Eval)
                {
                    strDays = $"This software is licensed with an evaluation license. This license expires in {days} day{ch}. Press OK to purchase license.";
                    notices = $"Evaluation License";
                    showNotice = true;
                }
                else if (licenseType == RPSLicense.LicenseType.Valid)
                {
                    // A valid license with fewer than 30 days left gets the renewal notice; with
                    // 30 or more nothing is shown.
                    if (days < 30)
                    {
                        strDays = $"This software is scheduled to expire soon. This license expires in {days} day{ch}. Press OK to purchase/renew license.";
                        notices = $"License Neafr Expiration";
                        showNotice = true;
                    }
                }
                //license is expired show form
                else if (licenseType == RPSLicense.LicenseType.Expired)
                {
                    strDays = $"The license for this software has expired. Press OK to purchase/renew license.";
                    notices = $"License Expired";
                    showNotice = true;
                }

                if (showNotice)
                {
                    if (MessageBox.Show(strDays, notices, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                        DialogResult.OK)
                    {
                        //show the license form
                        LicenseDlg lD = new LicenseDlg();
                        lD.ShowDialog();
                    }

                    licenseType = RPSLicense.GetLicenseType();
                }

                //the user chose cancel and we got back an expired license so tell user changes will not be saved
                if (licenseType == RPSLicense.LicenseType.Expired)
                {
                    string info = "Your changes will not be saved. Please renew your license.";
                    MessageBox.Show(info, notices, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            if (licenseType == RPSLicense.LicenseType.Valid)
            {
                if (!_dirtyGrid)
                {
                    MessageBox.Show("No changes have been made to the User mappings. There is nothing to save.", "No Changes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The checks run in order and stop at the first failure: each unmarked panel must
                // still exist, no row may show another operator's lock, and the audit must pass.
                if (AllPanelsFound())
                {
                    if (AllPanelsUnLocked())
                    {
                        if (AuditOK())
                        {
                            // Order matters: marked rows are reset on their panels and the mapping
                            // table is updated while the grid still holds the edited rows. Panel
                            // users are written next, locks are released while the old rows are
                            // still present, and finally the grid is rebuilt from storage and
                            // locked again.
                            ReportSuccessAudit();
                            RemoveMappingsMarkedForDeletion();
                            SaveUserPanelMappings();
                            SaveToRPS();
                            UnlockMappedPanels();
                            DisplayUserMappings(_userID);
                            LockMappedPanels();
                        }
                        else
                        {
                            ReportFailAudit();
                        }
                    }
                    else
                    {
                        MessageBox.Show($"One or more panels listed in User Mappings were locked by other operators. Please check with other operators that all panels are unlocked prior to saving."
                            , "Locked Panel Errors", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show($"One or more panels listed in User Mappings were not found. Please view Audit results to correct those changes."
                        , "Missing Panel Errors", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Checks rows 1 to RowCount inclusive, marked rows too. Every row with a non-blank Locked
        /// By cell is audited rather than stopping at the first, so the audit lists all blocked
        /// panels.
        /// </summary>
        private bool AllPanelsUnLocked()
        {
            bool good = true;
            for (int row = 1; row <= _AcctAndUsersGrid.RowCount; row++)
            {
                string panelName = _AcctAndUsersGrid[row, (int) UserMappingsColIndex.PanelName].Text;
                string lockedBy = _AcctAndUsersGrid[row, (int) UserMappingsColIndex.LockedBy].Text;
                if (!string.IsNullOrWhiteSpace(lockedBy))
                {
                    UMMEvents.ThrowAuditEvent(-1,
                        string.Format(
                            $"The panel '{panelName}' is currently in used and locked by operator '{lockedBy}'. Please wait for this panel to be released before making any changes."),
                        AuditEventEnum.Error);
                    good = false;
                } 
            }

            return good;
        }

        /// <summary>
        /// Looks up each unmarked row's panel name with RPSPanel.Get and stops at the first missing
        /// one, auditing only that panel.
        /// </summary>
        private bool AllPanelsFound()
        {
            bool good = true;
            for (int row = 1; row <= _AcctAndUsersGrid.RowCount; row++)
            {
                if (_rowsMarkedForDeletion.IndexOf(row) == -1)
                {
                    string panelName = _AcctAndUsersGrid[row, (int) UserMappingsColIndex.PanelName].Text;
                    if (!string.IsNullOrWhiteSpace(panelName))
                    {
                        if (RPSPanel.Get(panelName, false) == null)
                        {
                            UMMEvents.ThrowAuditEvent(-1,
                                string.Format(
                                    $"The panel '{panelName}' can not be found. Please remove this panel before saving User Mapping changes."),
                                AuditEventEnum.Error);
                            good = false;
                            break;
                        }
                    }
                }
            }

            return good;
        }

        /// <summary>
        /// For each marked row whose mapping is stored, resets that user on the panel. The name
        /// becomes 'User N', the site code 255, card data and keyfob blank, and every area level 0.
        /// Remote access Yes becomes No, and the user group is kept. The change is audited and a
        /// panel Update event raised. The mapping itself is deleted later, in
        /// SaveUserPanelMappings.
        /// </summary>
        private void RemoveMappingsMarkedForDeletion()
        {
            if (_rowsMarkedForDeletion.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                bool randomizePasscodeOnDelete = UMMOptions.RandomizePasscodeOnDelete;
                foreach (int rowMarked in _rowsMarkedForDeletion)
                {
                    string panelName = _AcctAndUsersGrid[rowMarked, (int) UserMappingsColIndex.PanelName].Text;
                    string userNumberStr = _AcctAndUsersGrid[rowMarked, (int) UserMappingsColIndex.UserNum].Text;
                    string userGroup = _AcctAndUsersGrid[rowMarked, (int) UserMappingsColIndex.UserGroup].Text;
                    string remoteAccess = _AcctAndUsersGrid[rowMarked, (int) UserMappingsColIndex.RemoteAccess].Text;
                    if (remoteAccess.Equals(REMOTE_ACCESS_YES))
                    {
                        remoteAccess = REMOTE_ACCESS_NO;
                    }


                    if (!string.IsNullOrWhiteSpace(panelName))
                    {
                        if (UMMUserMappings.Get(panelName, _userID) != null)
                        {
                            foreach (OneAccount oneAcct in PanelAccounts)
                            {
                                if (oneAcct.Name.Equals(panelName.Trim()))
                                {
                                    STBasePanel onePanel = null;
                                    onePanel = STPanelFactory.CreatePanel(oneAcct.PanelType);
                                    onePanel.Account = panelName;
                                    onePanel.DBSource = new PIFDB();
                                    onePanel.DBSource.SQLServer = DB.SQLServer;
                                    onePanel.DBSource.RPSDB = DB.RPSDB;
                                    onePanel.DBSource.SQLUser = DB.SQLUser;
                                    onePanel.DBSource.SQLPassword = DB.SQLPassword;
                                    onePanel.DBSource.UseWindowsAuth = DB.UseWindowsAuth;
                                    onePanel.GetPIFBytes();
                                    onePanel.Items.FromPIF(true);
                                    string passcodeRemoved = string.Empty;
                                    // Without the randomize option the passcode stays an empty
                                    // string.
                                    if (randomizePasscodeOnDelete)
                                    {
                                        //get duress configuration and then use that during the randomizer
                                        bool auditDuressPlus1 = UMMOptions.AuditDuressPlus1;
                                        bool goodPasscode = false;
                                        AuditRPS audit = new AuditRPS();
                                        // Generation repeats until ValidatePasscode accepts a code
                                        // for this user number on this panel, taking the duress
                                        // option into account.
                                        while (!goodPasscode)
                                        {
                                            //generate passcode
                                            passcodeRemoved = GenerateRandomPasscode();

                                            //validate that it is ok
                                            if (audit.ValidatePasscode(passcodeRemoved,
                                                userNumberStr,
                                                onePanel,
                                                auditDuressPlus1))
                                            {
                                                //beak when we have a good one
                                                goodPasscode = true;
                                            }
                                        }
                                    }

                                    // Blank card data becomes the panel's blank value in
                                    // UpdateUserBasedOnMapping; the zeroed level array has
                                    // MAX_USER_AUTH_LEVEL entries.
                                    string sitecodeRemoved = "255";
                                    string cardDataRemoved = string.Empty;
                                    string userRemoved = $"User {userNumberStr}";
                                    string wirelessKeyfobRemoved = string.Empty;
                                    int[] areaLevs = new int[AuditRPS.MAX_USER_AUTH_LEVEL];

                                    UpdateUserBasedOnMapping(onePanel, userRemoved,
                                        userNumberStr,
                                        passcodeRemoved, sitecodeRemoved,
                                        cardDataRemoved, userGroup, wirelessKeyfobRemoved, remoteAccess,
                                        areaLevs);
                                    UMMEvents.ThrowAuditEvent(-1,
                                        string.Format($"Removed Mapping between {panelName} and {userRemoved}"),
                                        AuditEventEnum.Information);
                                    PanelEvent evt = new PanelEvent();
                                    evt.ItemType = PanelEventEnum.Update;
                                    evt.PanelName = panelName;
                                    UMMEvents.ThrowGenericEvent(evt);
                                    break;
                                }
                            }
                        }
                    }
                }

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the mapping table from the grid, walking up from RowCount - 1, so the bottom
        /// entry row is never considered. A row counts when its panel, user name or user number is
        /// non-blank. A user number that does not parse is saved as 0.
        /// </summary>
        private void SaveUserPanelMappings()
        {
            for (int rowIndex = _AcctAndUsersGrid.RowCount - 1; rowIndex >= 1; rowIndex--)
            {
                string panelName = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelName].Text;
                string userName = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.UserName].Text;
                string userNumber = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.UserNum].Text;
                string passcode = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.Passcode].Text;

                if ((!string.IsNullOrWhiteSpace(panelName)) || (!string.IsNullOrWhiteSpace(userName)) ||
                    (!string.IsNullOrWhiteSpace(userNumber)))
                {
                    int userNumberInt = 0;
                    int.TryParse(userNumber, out userNumberInt);
                    UMMUserMappingDTO oneMapping = UMMUserMappings.Get(panelName, _userID);
                    // A marked row has its stored mapping removed. Any other row adds a mapping
                    // when none exists for the panel and user, or updates the stored user number
                    // when it differs.
                    if (_rowsMarkedForDeletion.IndexOf(rowIndex)!=-1)
                    {
                        //the panel users are reset prior to ensure passcode conflicts don't get out of hand
                        if (oneMapping != null)
                        {
                            //remove here because there is a valid DTO to remove that the operator wants deleted
                            UMMUserMappings.Remove(_userID, panelName);
                        }
                    }
                    else
                    {
                        if (oneMapping == null)
                        {
                            UMMUserMappings.Add(_userID, panelName, userNumberInt);
                        }
                        //if it aready exists then just update the user number
                        else
                        {
                            if (oneMapping.UserNumber != userNumberInt)
                            {
                                UMMUserMappings.Change(new UMMUserMappingDTO
                                {
                                    PanelName = panelName, UserID = _userID, UserNumber = userNumberInt
                                });
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Posts the success audit message; the return value is true in every case.
        /// </summary>
        private bool ReportSuccessAudit()
        {
            bool successful = true;
            UMMEvents.ThrowAuditEvent(-1, "Success! There are no passcode conflicts.", AuditEventEnum.Information);
            return successful;
        }

        /// <summary>
        /// Shows the failure dialog and writes the audit entry; like ReportSuccessAudit, it returns
        /// true.
        /// </summary>
        private bool ReportFailAudit()
        {
            bool successful = true;
            MessageBox.Show(
                $"Changes were made to User Mappings which are invalid. Please view Audit results to correct those changes.",
                "Audit Errors", MessageBoxButtons.OK, MessageBoxIcon.Error);
            UMMEvents.ThrowAuditEvent(-1, "Audit Failed! Please make changes before saving.", AuditEventEnum.Error);
            return successful;
        }

        /// <summary>
        /// Passes the grid, user, accounts and marked rows to AuditRPS.PerformUserMappingAudit,
        /// which reports problems through UMMEvents. A failed audit plays the system exclamation
        /// sound, and the audit result is returned unchanged.
        /// </summary>
        private bool AuditOK()
        {
            Cursor.Current = Cursors.WaitCursor;
            UMMEvents.ThrowAuditEvent(-1, "Start Audit for user mappings for " + _userID, AuditEventEnum.Starting);
            AuditRPS audit = new AuditRPS();
            audit.DB = DB;
            audit.UMMEvents = UMMEvents;
            bool goodMappings = audit.PerformUserMappingAudit(_AcctAndUsersGrid, _userID, _panelAccounts,
                _rowsMarkedForDeletion);
            if (!goodMappings)
            {
                SystemSounds.Exclamation.Play();
            }

            Cursor.Current = Cursors.Default;
            return goodMappings;
        }

        /// <summary>
        /// Writes each unmarked row that has a panel name into that panel's user data. Area levels
        /// are parsed back from the Authorities cell tooltip.
        /// </summary>
        private void SaveToRPS()
        {
            Cursor.Current = Cursors.WaitCursor;
            for (int rowIndex = 1; rowIndex <= _AcctAndUsersGrid.RowCount; rowIndex++)
            {
                if (_rowsMarkedForDeletion.IndexOf(rowIndex) == -1)
                {
                    string panelName = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelName].Text;
                    string userNumberStr = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.UserNum].Text;
                    string user = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.UserName].Text;
                    string passcode = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.Passcode].Text;
                    string sitecodeStr = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.SiteCode].Text;
                    string cardDataStr = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.CardData].Text;
                    string userGroup = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.UserGroup].Text;
                    string wirelessKeyfob = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.WirelessKeyfob].Text;
                    string remoteAccess = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.RemoteAccess].Text;
                    int[] areaLevels =
                        AuditRPS.ExtractAreaAuthorities(_AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.Authorities].CellTipText);

                    if (!string.IsNullOrWhiteSpace(panelName))
                    {
                        foreach (OneAccount oneAcct in PanelAccounts)
                        {
                            if (oneAcct.Name.Equals(panelName.Trim()))
                            {
                                STBasePanel onePanel = null;
                                onePanel = STPanelFactory.CreatePanel(oneAcct.PanelType);
                                onePanel.Account = panelName;
                                onePanel.DBSource = new PIFDB();
                                onePanel.DBSource.SQLServer = DB.SQLServer;
                                onePanel.DBSource.RPSDB = DB.RPSDB;
                                onePanel.DBSource.SQLUser = DB.SQLUser;
                                onePanel.DBSource.SQLPassword = DB.SQLPassword;
                                onePanel.DBSource.UseWindowsAuth = DB.UseWindowsAuth;
                                onePanel.GetPIFBytes();
                                onePanel.Items.FromPIF(true); 
                                // A row is written, and a panel Update event raised, only when its
                                // user-name cell equals the current user ID after trimming; other
                                // rows have their panel loaded but left untouched.
                                if (_userID.Trim().Equals(user.Trim()))//we only mark the panel if it is the user that has changed names
                                {
                                    UpdateUserBasedOnMapping(onePanel, user, userNumberStr, passcode, sitecodeStr,
                                        cardDataStr, userGroup, wirelessKeyfob, remoteAccess, areaLevels);
                                    PanelEvent evt = new PanelEvent();
                                    evt.ItemType = PanelEventEnum.Update;
                                    evt.PanelName = panelName;
                                    UMMEvents.ThrowGenericEvent(evt); //tell the tree that this item just changed
                                }

                                break;
                            }
                        }
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        //takes one row of data and writes it to the panel for display/upload
        private void UpdateUserBasedOnMapping(STBasePanel onePanel, string userName, string userNumberStr,
            string passcode, string siteCodeStr, string accessCodeStr, string userGroupStr, string keyFob, string remoteAccessStr, int[] areaLevels)
        {
            // Converts the row's text back to panel values. A site code, user group or card data
            // that does not parse becomes 0, and a user number that does not parse becomes -1,
            // which skips the write.
            int userNumber = -1;

            int siteCode = 0;
            long accessCode = 0;
            byte userGroup = 0;
            int.TryParse(siteCodeStr, out siteCode);
            // Blank card data becomes a per-type blank value: BLANK_CARD_DATA for 26-bit panels,
            // and fixed type-specific values for the two 37-bit types.
            if (string.IsNullOrWhiteSpace(accessCodeStr))
            {
                //blank means disable - otherwise will default to 0
                accessCode = BLANK_CARD_DATA;
                PanelAttributes panelAttribs = onePanel.GetAttributes();
                if (panelAttribs.CardDataType == CardDataTypes.Wiegand37Bit)
                {
                    accessCode = 1099511627775L;
                }
                else if (panelAttribs.CardDataType == CardDataTypes.Wiegand37BitSitecode)
                {
                    accessCode = AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX;
                }
            }
            else
            {
                long.TryParse(accessCodeStr, out accessCode);
            }

            if (!int.TryParse(userNumberStr, out userNumber))
            {
                userNumber = -1;
            }
            byte.TryParse(userGroupStr, out userGroup);
            // Yes maps to Enabled and No to Disabled; any other text, such as 'N/A', maps to
            // NotSupported.
            RPSEnums.RemoteAccessTypes remoteAccess = RPSEnums.RemoteAccessTypes.NotSupported;
            if (remoteAccessStr.Equals(REMOTE_ACCESS_YES))
            {
                remoteAccess = RPSEnums.RemoteAccessTypes.Enabled;
            }

            else if (remoteAccessStr.Equals(REMOTE_ACCESS_NO))
            {
                remoteAccess = RPSEnums.RemoteAccessTypes.Disabled;
            }

            if (userNumber != -1)
            {
                bool changedByOperator = false;
                RPSUser user = onePanel.GetUser(userNumber);
                if (user != null)
                {
                    // The |= operator evaluates every comparison, so each changed property gets
                    // its own change-log entry. The panel user is overwritten only when at least
                    // one property differs.
                    changedByOperator = CheckForChanges(onePanel.Account, userNumberStr, $"Passcode", user.Passcode,
                        passcode);
                    changedByOperator |= CheckForChanges(onePanel.Account, userNumberStr, $"User Name",
                        user.UserNameFirstLanguage, userName);
                    changedByOperator |= CheckForChanges(onePanel.Account, userNumberStr, $"Site Code",
                        user.SiteCode.ToString(), siteCode.ToString());

                    string userAccess = string.Empty;
                    string accessAccess = string.Empty;
                    // The blank marker is compared as an empty string on both sides, so a stored
                    // BLANK_CARD_DATA and a blank cell count as equal.
                    if (user.AccessCode != BLANK_CARD_DATA)
                    {
                        userAccess = user.AccessCode.ToString();
                    }

                    if (accessCode != BLANK_CARD_DATA)
                    {
                        accessAccess = accessCode.ToString();
                    }

                    changedByOperator |= CheckForChanges(onePanel.Account, userNumberStr, $"Card Data", userAccess,
                        accessAccess);
                    changedByOperator |= CheckForChanges(onePanel.Account, userNumberStr, $"User Group",
                        user.UserGroup.ToString(),
                        userGroup.ToString());
                    changedByOperator |= CheckForChanges(onePanel.Account, userNumberStr, $"RFID Keyfob",
                        user.KeyFob,
                        keyFob);
                    changedByOperator |= CheckForChanges(onePanel.Account, userNumberStr, $"Remote Access",
                        user.RemoteAccess.ToString(),
                        remoteAccess.ToString());
                    changedByOperator |= CheckForChanges(onePanel.Account, userNumberStr, $"Area Levels",
                        string.Join(",", user.AreaLevels),
                        string.Join(",", areaLevels));
                    if (changedByOperator)
                    {
                        user.Passcode = passcode;
                        user.UserNameFirstLanguage = userName;
                        user.SiteCode = siteCode;
                        user.AccessCode = accessCode;
                        user.UserGroup = userGroup;
                        user.KeyFob = keyFob;
                        user.RemoteAccess = remoteAccess;
                        user.AreaLevels = areaLevels;
                        onePanel.SetUser(userNumber, user);
                    }
                }

                // Items are serialized back to raw PIF only after a change. The raw data is
                // written back to the database whenever the user number parsed, changed or not.
                if (changedByOperator)
                {
                    onePanel.Items.ToPIF();
                }

                onePanel.DBSource.SetPif(onePanel.Items.RawPIF, onePanel.Account);
            }
        }

        /// <summary>
        /// Compares trimmed values, so '1234 ' and '1234' count as equal, and a null on either side
        /// counts as no change. On a difference it adds a change-log entry with the old value, the
        /// new value and the current time, and raises a history event.
        /// </summary>
        private bool CheckForChanges(string account, string userNumber, string propertyName,
            string value1, string value2)
        {
            bool changeIsMade = false;
            if ((value1 != null) && (value2 != null))
            {
                if (!value1.Trim().Equals(value2.Trim()))
                {
                    int intUser = -1;
                    int.TryParse(userNumber, out intUser);
                    UMMChangeLogDTO oneLog = new UMMChangeLogDTO();
                    oneLog.ChangedBy = UMMOperator;
                    oneLog.PanelName = account;
                    oneLog.ItemChanged = $"User";
                    oneLog.ItemIndex = intUser;
                    oneLog.PropertyChanged = propertyName;
                    oneLog.PropertyIndex = -1;
                    oneLog.FromValue = value1;
                    oneLog.ToValue = value2;
                    oneLog.TimeOfChange = DateTime.Now;
                    UMMChangeLogger.Add(oneLog);
                    UMMEvents.ThrowHistoryEvent(oneLog);
                    changeIsMade = true;
                }
            }

            return changeIsMade;
        }

        private void restoreToNoUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteRowsOrMarkRowsForDeletion();
        }

        /// <summary>
        /// Walks each selected row range from bottom to top, leaving out the blank entry row and
        /// the header. Rows whose panel and user have a stored mapping are marked red and queued
        /// for removal at save. Any change marks the grid dirty; if only the entry row is left
        /// afterwards, Save is disabled.
        /// </summary>
        private void DeleteRowsOrMarkRowsForDeletion()
        {
            bool gridChanged = false;
            bool rowDeleted = false;

            foreach (GridRangeInfo range in _AcctAndUsersGrid.Model.Selections.GetSelectedRows(true, true))
            {
                int rowIndex = range.Bottom;
                //avoid problem at bottom of grid with disabled first col and not a valid row
                if (rowIndex == _AcctAndUsersGrid.RowCount)
                {
                    rowIndex--;
                }

                for (; rowIndex >= range.Top && rowIndex > 0; rowIndex--)
                {
                    //if the user has modified the panel name this is now a new mapping that hasnt been saved and it can be removed
                    UMMUserMappingDTO dto =
                        UMMUserMappings.Get(_AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.PanelName].Text, _userID);
                    // A row with no stored mapping is removed from the grid after confirmation,
                    // and the rest of that range is skipped because the removal shifts the row
                    // indexes below it.
                    if (dto != null)
                    {
                        if (_rowsMarkedForDeletion.IndexOf(rowIndex) == -1)
                        {
                            _rowsMarkedForDeletion.Add(rowIndex);
                        }

                        ToggleRowMarkedForDeletion(rowIndex, true);
                        gridChanged = true;
                    }
                    else if (DialogResult.OK ==
                             MessageBox.Show("Are you sure you wish to delete?", "Warning deleting Row",
                                 MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                    {
                        rowDeleted = true;
                        _AcctAndUsersGrid.Rows.RemoveRange(rowIndex, rowIndex);
                        break;
                    }
                }
            }

            if (gridChanged || rowDeleted)
            {
                _dirtyGrid = true;
                DisplayDirtyState();
                _saveBtn.Enabled = true;
            }

            if (gridChanged && rowDeleted)
            {
                MessageBox.Show("Panel/User mappings that were already saved were marked for deletion. Panel/User mappings that were not already saved were removed.", "Warning Marking Rows", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (rowDeleted)
            {
                if (_AcctAndUsersGrid.RowCount <= 1)
                {
                    _saveBtn.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Attaches the right-click handler to the active cell's editor; lost focus detaches it, so
        /// an editor carries the handler only while it is active.
        /// </summary>
        private void _AcctAndUsersGrid_CurrentCellControlGotFocus(object sender, ControlEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_CurrentCellControlGotFocus [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            e.Control.MouseUp += _AcctAndUsersGridCellHasFocus_MouseDown;
        }

        private void _AcctAndUsersGrid_CurrentCellControlLostFocus(object sender, ControlEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_CurrentCellControlLostFocus [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            e.Control.MouseUp -= _AcctAndUsersGridCellHasFocus_MouseDown;
        }

        private void showAllAvailableUsersToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the current row's panel and writes the first free user number into the User #
        /// cell, or shows a message when none qualifies. Only the number cell is set; the user
        /// columns are not refreshed.
        /// </summary>
        private void getNextAvailableUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowIndex = _AcctAndUsersGrid.CurrentCell.RowIndex;
            string panelName = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelName].Text;
            STBasePanel onePanel = GetPanelFromPanelName(panelName);
            PopulateWithNextAvailableUserNumber(rowIndex, panelName, onePanel);
        }

        /// <summary>
        /// Builds a panel object for an account whose name matches exactly, points it at the
        /// configured database, and loads and parses its data. The loop has no break, so if two
        /// accounts share a name the last one is used. Returns null for a blank or unknown name.
        /// </summary>
        private STBasePanel GetPanelFromPanelName(string panelName)
        {
            STBasePanel onePanel = null;
            if (!string.IsNullOrWhiteSpace(panelName))
            {
                foreach (OneAccount oneAccount in _panelAccounts)
                {
                    if (oneAccount.Name.Equals(panelName))
                    {
                        onePanel = STPanelFactory.CreatePanel(oneAccount.PanelType);
                        onePanel.Account = panelName;
                        onePanel.DBSource = new PIFDB();
                        onePanel.DBSource.SQLServer = DB.SQLServer;
                        onePanel.DBSource.RPSDB = DB.RPSDB;
                        onePanel.DBSource.SQLUser = DB.SQLUser;
                        onePanel.DBSource.SQLPassword = DB.SQLPassword;
                        onePanel.DBSource.UseWindowsAuth = DB.UseWindowsAuth;
                        onePanel.GetPIFBytes();
                        onePanel.Items.FromPIF(true);
                    }
                }
            }

            return onePanel;
        }

        /// <summary>
        /// Returns the number written, or -1 either when the panel name is blank, in which case the
        /// cell is cleared, or when no user number qualifies.
        /// </summary>
        private int PopulateWithNextAvailableUserNumber(int sourceRow, string panelName, STBasePanel onePanel)
        {
            int userNum = -1;
            if (string.IsNullOrWhiteSpace(panelName))
            {
                _AcctAndUsersGrid[sourceRow, (int) UserMappingsColIndex.UserNum].Text = "";
            }
            else
            {
                userNum = GetNextUserNumber(onePanel);
                if (userNum == -1)
                {
                    MessageBox.Show(
                        "There were no available User Numbers for this user on this panel. Please check your User # range options in the User Mapping Options (Configure->Options).",
                        "No User Numbers", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    _AcctAndUsersGrid[sourceRow, (int) UserMappingsColIndex.UserNum].Text = userNum.ToString();
                }
            }

            return userNum;
        }

        /// <summary>
        /// Finds the lowest user number in the allowed range whose panel user passes every enabled
        /// emptiness check: blank card data, blank passcode, and a name equal to 'User N' ignoring
        /// case. With no range option and installer changes disallowed, the range is 1 to MaxUsers.
        /// With only the name check on, if users 1 and 2 were renamed and user 3 is named 'User 3',
        /// the result is 3. Returns -1 for a null panel or when no user matches.
        /// </summary>
        private int GetNextUserNumber(STBasePanel onePanel)
        {
            int nextUserNum = -1;
            bool useRange = UMMOptions.UseRangeForUserNumber;
            int userFromNum = 0;
            int userToNum = 0;
            bool validatePasscodeIsBlank = UMMOptions.AutoFillIfPascodeIsBlank;
            bool validateCardDataIsBlank = UMMOptions.AutoFillIfCardDataIsblank;
            bool validateUserNameIsDefault = UMMOptions.AutoFillIfUserNameIsDefault;
            bool allowInstallerChange = UMMOptions.AllowChangesToInstaller;
            // When all three checks are off, the name check is forced on and the option itself is
            // saved as on.
            if ((!validatePasscodeIsBlank) && (!validateCardDataIsBlank) && (!validateUserNameIsDefault))
            {
                validateUserNameIsDefault = true;
                UMMOptions.AutoFillIfUserNameIsDefault = true;
                //force at least one validation method
            }

            if (useRange)
            {
                userFromNum = UMMOptions.UserFromValue;
                userToNum = UMMOptions.UserToValue;
            }

            if (onePanel != null)
            {
                PanelAttributes attribs = onePanel.GetAttributes();
                if (!useRange)
                {
                    userFromNum = 0;
                    userToNum = attribs.MaxUsers;
                }

                // With installer changes disallowed, a lower bound of 0 becomes 1, and an upper
                // bound below the lower one is raised to match it.
                if (!allowInstallerChange)
                {
                    if (userFromNum == 0)
                    {
                        userFromNum = 1;
                    }

                    if (userToNum < userFromNum)
                    {
                        userToNum = userFromNum;
                    }
                }

                for (int userNum = 0; userNum < attribs.MaxUsers; userNum++)
                {
                    // GetUser runs for every number from 0, including numbers outside the range;
                    // the range only limits which number can be chosen.
                    RPSUser user = onePanel.GetUser(userNum);
                    if (userNum >= userFromNum && userNum <= userToNum)
                    {
                        bool validCardData = true;
                        bool validPasscode = true;
                        bool validUserName = true;
                        if (validateCardDataIsBlank)
                        {
                            validCardData = false;
                            if (string.IsNullOrWhiteSpace(AuditRPS.FormatCardDataForDisplay(attribs.CardDataType,
                                user.AccessCode.ToString())))
                            {
                                validCardData = true;
                            }
                        }

                        if (validatePasscodeIsBlank)
                        {
                            validPasscode = false;
                            if (string.IsNullOrWhiteSpace(user.Passcode))
                            {
                                validPasscode = true;
                            }
                        }

                        if (validateUserNameIsDefault)
                        {
                            validUserName = false;
                            if ($"User {userNum}".Equals(user.UserNameFirstLanguage, StringComparison.CurrentCultureIgnoreCase))
                            {
                                validUserName = true;
                            }
                        }


                        if (validPasscode && validCardData && validUserName)
                        {
                            nextUserNum = userNum;
                            break;
                        }
                    }
                }
            }

            return nextUserNum;
        }

        /// <summary>
        /// Loads the panel data for an exactly matching account just to read MaxUsers. Returns 0
        /// when no account matches, which makes every user number fail validation.
        /// </summary>
        private int GetMaxUsersForPanelType(string panelName)
        {
            int maxUsers = 0;
            foreach (OneAccount oneAccount in _panelAccounts)
            {
                if (oneAccount.Name.Equals(panelName))
                {
                    STBasePanel onePanel = null;
                    onePanel = STPanelFactory.CreatePanel(oneAccount.PanelType);
                    onePanel.Account = panelName;
                    onePanel.DBSource = new PIFDB();
                    onePanel.DBSource.SQLServer = DB.SQLServer;
                    onePanel.DBSource.RPSDB = DB.RPSDB;
                    onePanel.DBSource.SQLUser = DB.SQLUser;
                    onePanel.DBSource.SQLPassword = DB.SQLPassword;
                    onePanel.DBSource.UseWindowsAuth = DB.UseWindowsAuth;
                    onePanel.GetPIFBytes();
                    onePanel.Items.FromPIF(true);
                    maxUsers = onePanel.GetAttributes().MaxUsers;
                    break;
                }
            }

            return maxUsers;
        }

        /// <summary>
        /// The menu item uses the current row as the source and, via -1, every row with a panel
        /// name as a target.
        /// </summary>
        private void replicateToThisRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowIndex = _AcctAndUsersGrid.CurrentCell.RowIndex;
            ReplicateRows(rowIndex, -1);
        }

        private void _AcctAndUsersGrid_CurrentCellShowingDropDown(object sender,
            GridCurrentCellShowingDropDownEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_CurrentCellShowingDropDown [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
        }

        /// <summary>
        /// Sets the flag the paste handler checks before filling dependent columns.
        /// </summary>
        private void _AcctAndUsersGrid_CurrentCellShowedDropDown(object sender, EventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_CurrentCellShowedDropDown [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            _panelDropDownIsDropped = true;
        }

        /// <summary>
        /// Remote Access combo cells are skipped. For other columns the chosen text is validated
        /// and then either used to fill dependent columns or cleared.
        /// </summary>
        private void _AcctAndUsersGrid_CurrentCellCloseDropDown(object sender, Syncfusion.Windows.Forms.PopupClosedEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            int currRow = currentCell.RowIndex;
            int currCol = currentCell.ColIndex;
            string currText = _AcctAndUsersGrid.CurrentCellInfo.CellView.ControlText;

            _UMMLog.Debug("_AcctAndUsersGrid_CurrentCellCloseDropDown [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            _panelDropDownIsDropped = false;
            if (currCol != (int)UserMappingsColIndex.RemoteAccess)
            {
                _panelDropDownIsDropped = false;
                if (ValidateInputValue(currRow, currCol, currText))
                {
                    PopulateColumnsBasedOnCellInput(currText, currRow, currCol);
                }
                else
                {
                    //SINCE it is a drop down box we are selecting with the mouse from _AcctAndUsersGrid_CurrentCellCloseDropDown
                    //we just handle the validate hete was we dont also need to handle it at _AcctAndUsersGrid_CurrentCellValidating
                    //because these errors only occur with the mouse
                    _AcctAndUsersGrid[currentCell.RowIndex, currentCell.ColIndex].Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Sets User Name in rows 1 to RowCount - 1 to the current user ID, the value SaveToRPS
        /// requires before it writes a row's user to the panel.
        /// </summary>
        private void _menuItemNormalizeUserName_Click(object sender, EventArgs e)
        {
            string userName = string.Empty;
            int rowIndex = 1;
            int rows = _AcctAndUsersGrid.RowCount;
            userName = _userID;
            for (; rowIndex < rows; rowIndex++)
            {
                _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.UserName].Text = userName;
            }
        }

        /// <summary>
        /// Runs after an edit is committed: the grid is marked dirty and Save enabled, a row queued
        /// by WipeRowOfAllContent is removed, and dependent columns are filled in one transaction
        /// so that one Undo reverts them.
        /// </summary>
        private void _AcctAndUsersGrid_CurrentCellAcceptedChanges(object sender, CancelEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            int rowIndex = currentCell.RowIndex;
            int colIndex = currentCell.ColIndex;
            string cellContent = string.Empty;
            _UMMLog.Debug("_AcctAndUsersGrid_CurrentCellAcceptedChanges [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            _dirtyGrid = true;
            DisplayDirtyState();
            _saveBtn.Enabled = true;
            if (_removeBlankRow && (_rowToRemove != -1))
            {
                _AcctAndUsersGrid.Rows.RemoveRange(_rowToRemove, _rowToRemove);
            }
            // The queue is reset whether or not a row was removed, so it cannot act on a later
            // edit.
            _removeBlankRow = false;
            _rowToRemove = -1;

            _AcctAndUsersGrid.CommandStack.BeginTrans("batch");
            //get the cell content out of the current cell
            cellContent = _AcctAndUsersGrid[currentCell.RowIndex, currentCell.ColIndex].CellValue.ToString();
            PopulateColumnsBasedOnCellInput(cellContent, rowIndex, colIndex);
            _AcctAndUsersGrid.CommandStack.CommitTrans();
        }

        /// <summary>
        /// Fills the columns that depend on the edited cell. A user number in a row that has a
        /// panel fills the user from the panel; other columns fill nothing here.
        /// </summary>
        private void PopulateColumnsBasedOnCellInput(string cellContent, int rowIndex, int colIndex)
        {
            switch (colIndex)
            {
                case (int)UserMappingsColIndex.PanelName:
                    STBasePanel onePanel = GetPanelFromPanelName(cellContent);
                    ProcessPanelNameColumn(rowIndex, cellContent, onePanel);
                    // Outside a load, and with the auto-fill option on, a new panel name also gets
                    // the next free user number, and that user's details and remote access are
                    // filled from the panel.
                    if (!_loadingGrid)
                    {
                        if (UMMOptions.AutoFillNextUserNumber)
                        {
                            int userNum = PopulateWithNextAvailableUserNumber(rowIndex, cellContent, onePanel);
                            if (userNum != -1)
                            {
                                _UMMLog.Debug(string.Format($"Before ProcessUserNumber colIndex {colIndex} rowIndex{rowIndex}"));
                                ProcessUserNumberColumn(rowIndex, userNum.ToString(), cellContent);
                                _UMMLog.Debug(string.Format($"After ProcessUserNumber colIndex {colIndex} rowIndex{rowIndex}"));
                                // A number other than -1 can only come from a non-null panel,
                                // because GetNextUserNumber returns -1 for null, so onePanel is
                                // usable here.
                                RPSUser user = onePanel.GetUser(userNum);
                                DisplayRemoteAccessValue(user.RemoteAccess, rowIndex);
                            }
                        }
                    }

                    break;
                case (int)UserMappingsColIndex.UserNum:
                    {
                        string panelName = _AcctAndUsersGrid[rowIndex, (int)UserMappingsColIndex.PanelName].Text;
                        if (!string.IsNullOrWhiteSpace(panelName))
                        {
                            _UMMLog.Debug(string.Format($"Before ProcessUserNumber colIndex {colIndex} rowIndex{rowIndex}:{panelName}"));
                            ProcessUserNumberColumn(rowIndex, cellContent, panelName);
                            _UMMLog.Debug(string.Format($"After ProcessUserNumber colIndex {colIndex} rowIndex{rowIndex}:{panelName}"));
                        }
                    }
                    break;
            }

            //make sure there is at least one blank row
            if ((!string.IsNullOrWhiteSpace(cellContent)) && (rowIndex == _AcctAndUsersGrid.RowCount))
            {
                _AcctAndUsersGrid.RowCount++;
            }
        }

        /// <summary>
        /// Validates the editor text before it is committed. On failure, User Name, Card Type and
        /// Authorities need no action here.
        /// </summary>
        private void _AcctAndUsersGrid_CurrentCellValidating(object sender, CancelEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            int colIndex = currentCell.ColIndex;
            int rowIndex = currentCell.RowIndex;
            _UMMLog.Debug("_AcctAndUsersGrid_CurrentCellValidating [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
            string cellContent = _AcctAndUsersGrid.CurrentCell.Renderer.ControlText;
            if (ValidateInputValue(rowIndex, colIndex, cellContent) == false)
            {
                switch (colIndex)
                {
                    //these column have the built in cutpaste that has undo turned on so we just let Undo work for copy/paste/undo
                    case (int) UserMappingsColIndex.UserName:
                    case (int)UserMappingsColIndex.CardType:
                    case (int)UserMappingsColIndex.Authorities:
                        break;
                    //this column is any column that is not using a custom cell - we have to handle copy/paste/undo error handling
                    case (int) UserMappingsColIndex.PanelName:
                        // A bad panel name empties the editor and the whole row inside one
                        // transaction, so one Undo brings the row back.
                        _AcctAndUsersGrid.CommandStack.BeginTrans("batch");
                        _AcctAndUsersGrid.CurrentCell.Renderer.ControlText = string.Empty;
                        WipeRowOfAllContent(rowIndex);
                        _AcctAndUsersGrid.CommandStack.CommitTrans();
                        break;
                    case (int) UserMappingsColIndex.UserNum:
                    case (int) UserMappingsColIndex.Passcode:
                    case (int) UserMappingsColIndex.SiteCode:
                    case (int) UserMappingsColIndex.CardData:
                    case (int) UserMappingsColIndex.UserGroup:
                    case (int)UserMappingsColIndex.WirelessKeyfob:
                        // A bad value in these columns cancels leaving the cell and undoes the
                        // last command.
                        e.Cancel = true;
                        _AcctAndUsersGrid.CommandStack.Undo();
                        break;
                }
            }
        }

        /// <summary>
        /// Dispatches to the validator for the column. The validators show their own messages, so
        /// callers act only on the result.
        /// </summary>
        private bool ValidateInputValue(int rowIndex, int colIndex, string cellContent)
        {
            bool validated = false;
            switch (colIndex)
            {
                case (int)UserMappingsColIndex.PanelName:
                    validated = ValidateInputPanelName(cellContent, rowIndex);
                    break;
                case (int)UserMappingsColIndex.Passcode:
                    validated = ValidateInputPasscode(cellContent, rowIndex);
                    break;
                case (int)UserMappingsColIndex.UserNum:
                    validated = ValidateInputUserNumber(cellContent, rowIndex);
                    break;
                default:
                    validated = ValidateInputForDefaultColumns(cellContent, rowIndex, colIndex);
                    break;
            }

            return validated;
        }

        /// <summary>
        /// A blank passcode is accepted. Otherwise it must parse as an int, and its length must
        /// suit the row's panel. A panel reporting length 0 accepts 3 to 6 characters; any other
        /// panel requires exactly its own length capped at 6. A 4-digit panel rejects '12345', and
        /// a panel reporting 8 requires exactly 6. The row's panel name must be blank or a known
        /// account.
        /// </summary>
        private bool ValidateInputPasscode(string passcode, int rowIndex)
        {
            bool validated = true;
            string failString = string.Empty;
            if (!string.IsNullOrWhiteSpace(passcode))
            {
                int passcodeVal = 0;
                if (!int.TryParse(passcode, out passcodeVal))
                {
                    MessageBox.Show(
                        string.Format($"The value entered ({passcode}) is not a valid Passcode. Passcodes must contain digits only."),
                        $"Invalid Passcode", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _UMMLog.Debug(string.Format($"Invalid passcode rowIndex{ rowIndex}"));
                    validated = false;
                }
                else
                {
                    string panelName = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelName].Text.Trim();
                    // Also refreshes the shared passcode length with this row's panel.
                    _panelPasscodeLen = GetPasscodeLength(panelName);
                    int passcodeMaxLen = VALID_PASSCODE_LENGTH_MAX;
                    if ((_panelPasscodeLen > 0) && (passcodeMaxLen > _panelPasscodeLen))
                    {
                        passcodeMaxLen = _panelPasscodeLen;
                    }
                    if (_panelPasscodeLen == 0)
                    {
                        if ((passcode.Length > passcodeMaxLen) || (passcode.Length < VALID_PASSCODE_LENGTH_MIN))
                        {
                            failString = string.Format(
                               $"The value entered ({passcode}) is not a valid Passcode. Passcodes must be {VALID_PASSCODE_LENGTH_MIN} to {passcodeMaxLen} digits long.");
                            validated = false;
                        }
                    }
                    else if (passcode.Length != passcodeMaxLen)
                    {
                        failString = string.Format(
                            $"The value entered ({passcode}) is not a valid Passcode. Passcodes must be {passcodeMaxLen} digits long.");
                        validated = false;
                    }
                    if (!validated)
                    {
                        MessageBox.Show(failString, $"Invalid Passcode",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _UMMLog.Debug(string.Format($"Invalid passcode rowIndex{ rowIndex}"));
                    }
                }
            }

            return validated;
        }

        /// <summary>
        /// A blank number is accepted. Otherwise it must parse, the row must already have a panel,
        /// and the number must lie from 0 to MaxUsers - 1 for that panel; with 32 users that is 0
        /// to 31. Number 0 is refused as well unless installer changes are allowed. Checking stops
        /// at the first failure, and each failure shows its own message.
        /// </summary>
        private bool ValidateInputUserNumber(string userNumberStr, int rowIndex)
        {
            bool validated = true;
            int userNumber = -1;
            string panelName = string.Empty;
            if (!string.IsNullOrWhiteSpace(userNumberStr))
            {
                if (!int.TryParse(userNumberStr, out userNumber))
                {
                    MessageBox.Show(string.Format($"The value entered ({userNumberStr}) is not a valid User Number."), $"Invalid User Number",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _UMMLog.Debug(string.Format($"Invalid User Number name rowIndex{rowIndex}:{userNumberStr}"));
                    validated = false;
                }

                if (validated)
                {
                    panelName = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelName].Text;
                    if (string.IsNullOrWhiteSpace(panelName))
                    {
                        MessageBox.Show(string.Format($"You must select a Panel before assigning a User Number."), $"Invalid Panel for this User Number",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _UMMLog.Debug(string.Format($"Invalid Panel for this User Number"));
                        validated = false;
                    }
                }

                if (validated)
                {
                    int maxUsers = GetMaxUsersForPanelType(panelName);
                    if ((userNumber < 0) || (userNumber >= maxUsers))
                    {
                        MessageBox.Show(
                            string.Format($"The value entered ({userNumberStr}) is not valid for this panel type. This panel allows User Numbers from 0 to {maxUsers - 1}."),
                            $"Invalid User Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _UMMLog.Debug(string.Format($"Invalid User Number name rowIndex{rowIndex}:{userNumberStr}"));
                        validated = false;
                    }

                    if (validated)
                    {
                        if (userNumber == 0)
                        {
                            if (!UMMOptions.AllowChangesToInstaller)
                            {
                                MessageBox.Show(
                                    string.Format($"User {userNumberStr} is reserved for the RPS Installer and cannot be changed. To disable this setting please check the 'Allow Changes to Installer (User {userNumberStr})' option in the Configure->Options dialog box."),
                                    $"Invalid User Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                _UMMLog.Debug(string.Format($"Invalid User Number name rowIndex{rowIndex}:{userNumberStr}"));
                                validated = false;
                            }
                        }
                    }
                }
            }

            return validated;
        }

        /// <summary>
        /// A blank name is rejected without a message and clears the row's user number. A non-blank
        /// name must match an account after trimming and must not already appear in another row.
        /// </summary>
        private bool ValidateInputPanelName(string panelName, int rowIndex)
        {
            bool validated = true;
            if (string.IsNullOrWhiteSpace(panelName))
            {
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.UserNum].Text = string.Empty;
                validated = false;
            }
            else
            {
                if (FindPanelName(panelName) == false)
                {
                    MessageBox.Show(string.Format($"The Panel Name provided ({panelName}) is not a valid Panel Name."),
                        $"Invalid Panel Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _UMMLog.Debug(string.Format($"Invalid panel name rowIndex{rowIndex}:{panelName}"));
                    validated = false;
                }

                if (validated)
                {
                    if (CheckForDuplicatePanelListings(panelName, rowIndex))
                    {
                        MessageBox.Show(
                            string.Format($"This {UMMOptions.UserIDLabel}({_userID}) is already assigned to this panel({panelName}). A User ID cannot be assigned to a panel more than once."),
                            $"Duplicate Panel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _UMMLog.Debug(string.Format($"Duplicate panel error at row {rowIndex}:{panelName}"));
                        validated = false;
                    }
                }
            }

            return validated;
        }

        /// <summary>
        /// Checks only non-blank values, and only once the row has both a panel name and a user
        /// number. Site code, card data, user group and keyfob then get their own rules; any other
        /// column passes.
        /// </summary>
        private bool ValidateInputForDefaultColumns(string cellContent, int rowIndex, int colIndex)
        {
            bool validated = true;
            if (!string.IsNullOrWhiteSpace(cellContent) &&
                (colIndex != (int) UserMappingsColIndex.PanelName) &&
                (colIndex != (int) UserMappingsColIndex.UserNum))
            {
                string panelName = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelName].Text;
                string userNumberOrUser = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.UserNum].Text;
                if (string.IsNullOrWhiteSpace(panelName) || string.IsNullOrWhiteSpace(userNumberOrUser))
                {
                    MessageBox.Show(string.Format($"You must provide a valid Panel Name and a valid User Number before entering any other values."),
                        $"Blank Panel Name or User Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _UMMLog.Debug(string.Format($"Blank panel name or User Number rowIndex{rowIndex}:{panelName}"));
                    validated = false;
                }
                else
                {
                    switch (colIndex)
                    {
                        case (int) UserMappingsColIndex.SiteCode:
                            string cardType = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.CardType].Text;
                            validated = ValidateSiteCode(cardType, cellContent, rowIndex);
                            break;
                        case (int) UserMappingsColIndex.CardData:
                            validated = ValidateCardData(cellContent, rowIndex);
                            break;
                        case (int) UserMappingsColIndex.UserGroup:
                            validated = ValidateUserGroup(cellContent, rowIndex);
                            break;
                        case (int)UserMappingsColIndex.WirelessKeyfob:
                            string wirelessType = _AcctAndUsersGrid[rowIndex, colIndex].CellTipText;
                            validated = ValidateWirelessKeyFob(cellContent, wirelessType, rowIndex);
                            break;
                    }
                }
            }

            return validated;
        }

        /// <summary>
        /// Blank passes. A value that parses as an int is checked by the rule for the wireless type
        /// named in the keyfob cell's tooltip; an unrecognized type accepts any int. Text that does
        /// not parse fails. A single message box reports any failure.
        /// </summary>
        private bool ValidateWirelessKeyFob(string cellContent, string wirelessType, int rowIndex)
        {
            bool valid = false;
            int keyFob = 0;
            string failString = string.Empty;
            if (string.IsNullOrWhiteSpace(cellContent))
            {
                valid = true;
            }
            else
            {
                if (int.TryParse(cellContent, out keyFob))
                {
                    valid = true;
                    switch (AuditRPS.DetermineWirelessType(wirelessType))
                    {
                        case WirelessTypes.Radion:
                            valid = ValidatePanelUsersRADION(cellContent,rowIndex, out failString);
                            break;
                        case WirelessTypes.Inovonics:
                            valid = ValidatePanelUserInovonics(cellContent,rowIndex, out failString);
                            break;
                        case WirelessTypes.GenericKeyFob:
                            valid = ValidatePanelUsersGenericKeyFob(cellContent, rowIndex, out failString);
                            break;
                    }
                }
                else
                {
                    failString = string.Format($"You have entered invalid an Keyfob RFID ({cellContent}). Keyfob RFIDs may contain digits only.");
                }
            }

            if (!valid)
            {
                MessageBox.Show(failString, $"Invalid Keyfob RFID",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return valid;
        }

//validates that the generic fob is in range according to sdk documentation
        private bool ValidatePanelUsersGenericKeyFob(string keyFob, int changedRow, out string errorMessage)
        {
            bool validated = true;
            errorMessage = string.Empty;
            int keyFobInt = 0;
            //validate generic then fob is unique
            if (int.TryParse(keyFob, out keyFobInt))
            {
                // Both bounds are inclusive. Text that does not parse passes this rule, as the
                // caller has already parsed it.
                if ((keyFobInt < AuditRPS.GENERIC_KEYFOB_MIN) || (keyFobInt > AuditRPS.GENERIC_KEYFOB_MAX))
                {
                    validated = false;
                    errorMessage = string.Format($"The Keyfob ID entered is invalid. Keyfob IDs must be between {AuditRPS.GENERIC_KEYFOB_MIN} and {AuditRPS.GENERIC_KEYFOB_MAX} (or 0 to disable).");
                }
            }

            return validated;
        }

//validates that the user entered a radionic kefyob that is in range and has be calculate a valid check sum on entering the keyFob ID
        private bool ValidatePanelUsersRADION(string radionicsKeyfob, int changedRow, out string errorMessage)
        {
            bool validated = true;
            errorMessage = string.Empty;
            int keyFob = 0;
            //validate radionic then fob is unique
            if (int.TryParse(radionicsKeyfob, out keyFob))
            {
                // 0 lies outside the range but is let through as the disable value, so it still
                // reaches the checksum below.
                if ((keyFob < AuditRPS.RADION_KEYFOB_MIN) || (keyFob > AuditRPS.RADION_KEYFOB_MAX))
                {
                    //allow 0 to disable
                    if (keyFob != 0)
                    {
                        validated = false;
                        errorMessage = string.Format($"The RADION ID entered is invalid. RADION IDs must be between {AuditRPS.RADION_KEYFOB_MIN} and {AuditRPS.RADION_KEYFOB_MAX} (or 0 to disable).");
                    }
                }

                if (validated)
                {
                    // The digits before the last are summed, and the last decimal digit of that
                    // sum must equal the final digit. With digits 1, 2, 3 and then 6, the sum 6
                    // ends in 6 and passes; a final 4 would fail. A lone '0' passes, since the
                    // empty sum is 0.
                    int cs = 0;
                    int sum = 0;
                    int len = radionicsKeyfob.Length;
                    for (int i = 0; i < len - 1; i++)
                    {
                        int val = radionicsKeyfob[i];
                        val -= '0';
                        sum += val;
                    }

                    int rs = sum % 10;
                    cs = (int) radionicsKeyfob[len - 1];
                    cs -= '0';
                    if (rs != cs)
                    {
                        validated = false;
                        errorMessage = string.Format($"The RADION ID entered is invalid. The last digit must be a valid checksum.");
                    }
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(radionicsKeyfob))
                {
                    validated = false;
                    errorMessage = string.Format($"The RADION ID entered is invalid. RADION IDs must be a number between {AuditRPS.RADION_KEYFOB_MIN} and {AuditRPS.RADION_KEYFOB_MAX} (or 0 to disable).");
                }
            }

            return validated;
        }

//this will say inovonic keyfobs are valid 0-65534
        private bool ValidatePanelUserInovonics(string inovonicsKeyfob, int changedRow, out string errorMessage)
        {
            bool validated = true;
            errorMessage = string.Empty;
            int keyFob = 0;
            //validate inovonics then fob is unique
            if (int.TryParse(inovonicsKeyfob, out keyFob))
            {
                //allow 0 to disable is already checked for here
                if ((keyFob < AuditRPS.INOVONICS_KEYFOB_MIN) || (keyFob > AuditRPS.INOVONICS_KEYFOB_MAX))
                {
                    validated = false;
                    errorMessage = string.Format($"The Inovonics ID entered is invalid. Inovonics IDs must be between {AuditRPS.INOVONICS_KEYFOB_MIN} and {AuditRPS.INOVONICS_KEYFOB_MAX}.");
                }
            }
            else
            {
                // Unlike the other two keyfob rules, text that does not parse fails here.
                validated = false;
                errorMessage = string.Format($"The Inovonics ID entered is invalid. Inovonics IDs must be a number between {AuditRPS.INOVONICS_KEYFOB_MIN} and {AuditRPS.INOVONICS_KEYFOB_MAX}.");
            }

            return validated;
        }


        /// <summary>
        /// Blank passes; otherwise the value must be an int from 0 to 15 inclusive.
        /// </summary>
        private bool ValidateUserGroup(string cellContent, int rowIndex)
        {
            bool valid = false;
            int userGroup = 0;
            if (string.IsNullOrWhiteSpace(cellContent))
            {
                valid = true;
            }
            else
            {
                if (int.TryParse(cellContent, out userGroup) && (userGroup >= 0) && (userGroup <= 15))
                {
                    valid = true;
                }
            }

            if (!valid)
            {
                MessageBox.Show(
                    string.Format($"You have entered invalid User Group ({cellContent}). Valid User Group is between  0 and {15}."),
                    $"Invalid User Group", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return valid;
        }

        /// <summary>
        /// The upper bound follows the row's card type: the 26-bit maximum by default, or the
        /// 37-bit or 37-bit-with-site-code maximum. Blank passes; otherwise the value must be a
        /// long from 0 to that bound inclusive.
        /// </summary>
        private bool ValidateCardData(string cellContent, int rowIndex)
        {
            bool valid = false;
            long cardData = 0;
            long max = AuditRPS.WIEGAND_26_BIT_MAX;
            string cardType = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.CardType].Text;
            CardDataTypes cardDataType = AuditRPS.DetermineCardDataType(cardType);
            if (cardDataType == CardDataTypes.Wiegand37Bit)
            {
                max = AuditRPS.WIEGAND_37_BIT_MAX;
            }
            else if (cardDataType == CardDataTypes.Wiegand37BitSitecode)
            {
                max = AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX;
            }

            if (string.IsNullOrWhiteSpace(cellContent))
            {
                valid = true;
            }
            else
            {
                if (long.TryParse(cellContent, out cardData) && (cardData >= 0) && (cardData <= max))
                {
                    valid = true;
                }
            }

            if (!valid)
            {
                MessageBox.Show(
                    string.Format($"You have entered invalid Card Data ({cellContent}). Valid Card Data for a {cardType} card is between  0 and {max}."),
                    $"Invalid Card Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return valid;
        }

        /// <summary>
        /// For a plain 37-bit row only a blank value passes, matching the read-only 'N/A' shown
        /// there. For other types the value must be an int from 0 to SITE_CODE_DISABLED, or up to
        /// SITE_CODE_37_BIT_WITH_SITECODE for 37-bit with site code.
        /// </summary>
        private bool ValidateSiteCode(string cardType, string cellContent, int rowIndex)
        {
            bool valid = false;
            int siteCode = 0;
            int max = AuditRPS.SITE_CODE_DISABLED;
            if ((cardType.Trim()).Equals(AuditRPS.WIEGAND_37_BIT))
            {
                if (string.IsNullOrWhiteSpace(cellContent))
                {
                    valid = true;
                }
            }
            else
            {
                if ((cardType.Trim()).Equals(AuditRPS.WIEGAND_37_BIT_WITH_SITECODE))
                {
                    max = AuditRPS.SITE_CODE_37_BIT_WITH_SITECODE;
                }

                if (int.TryParse(cellContent, out siteCode) && (siteCode >= 0) && (siteCode <= max))
                {
                    valid = true;
                }
            }

            if (!valid)
            {
                MessageBox.Show(
                    string.Format($"You have entered an invalid Site Code ({cellContent}). Valid Site Codes are between 0 and {max}."),
                    $"Invalid Site Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return valid;
        }

        /// <summary>
        /// Compares trimmed names case-sensitively; returns false when no account matches.
        /// </summary>
        private bool FindPanelName(string cellContent)
        {
            bool found = false;
            foreach (OneAccount oneDTO in _panelAccounts)
            {
                if (oneDTO.Name.Trim().Equals(cellContent.Trim()))
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        private void _AcctAndUsersGrid_CurrentCellValidated(object sender, EventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_CurrentCellValidated [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
        }

        private void _AcctAndUsersGrid_Validating(object sender, CancelEventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_Validating [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
        }

        private void _AcctAndUsersGrid_Validated(object sender, EventArgs e)
        {
            GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
            _UMMLog.Debug("_AcctAndUsersGrid_Validated [" + currentCell.RowIndex.ToString() + "," +
                          currentCell.ColIndex.ToString() + "]");
        }

        /// <summary>
        /// Keeps ColumnWidths in step with resizing, except while stored widths are being applied.
        /// A width set to 0 negates the stored entry so the last visible width survives, turning
        /// 120 into -120; any other width is stored as it is. Columns beyond the end of the list
        /// are ignored.
        /// </summary>
        private void _AcctAndUsersGrid_ColWidthsChanged(object sender, GridRowColSizeChangedEventArgs e)
        {
            int index = e.From;
            string logStr = $"_AcctAndUsersGrid_ColWidthsChanged. Column [{index}] from {e.SavedValues[0]} to {_AcctAndUsersGrid.ColWidths[index]}";
            _UMMLog.Debug(logStr);
            if (ColumnWidths != null)
            {
                InitializeColWidthSettings();
                if (!_settingInitialColumnWidths && (index < ColumnWidths.Count<int>()))
                {
                    if (_AcctAndUsersGrid.ColWidths[index] == 0)
                    {
                        ColumnWidths[index] = -ColumnWidths[index];
                    }
                    else
                    {
                        ColumnWidths[index] = _AcctAndUsersGrid.ColWidths[index];
                    }
                }
            }
        }

        /// <summary>
        /// On first use, fills an empty ColumnWidths with the current widths of columns 0 through
        /// ColCount, so later updates can index it by column number. ColumnWidths must be non-null.
        /// </summary>
        private void InitializeColWidthSettings()
        {
            if (ColumnWidths.Count == 0)
            {
                int[] widthData = new int[_AcctAndUsersGrid.ColCount + 1];
                for (int j = 0; j < widthData.Length; j++)
                {
                    widthData[j] = _AcctAndUsersGrid.ColWidths[j];
                }

                ColumnWidths.AddRange(widthData);
            }
        }

        /// <summary>
        /// Focus goes briefly to the select button and then to the grid. The main window's
        /// AcceptButton becomes the select button, so the form's Enter key triggers it.
        /// </summary>
        private void UserMappingsControl_Enter(object sender, EventArgs e)
        {
            _selectBtn.Focus();
            _UMMLog.Debug("Setting focus to Grid");
            _AcctAndUsersGrid.Focus();
            if (MainWindow != null)
            {
                MainWindow.AcceptButton = _selectBtn;
            }
        }

        /// <summary>
        /// The grid's own hiding is cancelled and the width set to 0 instead, so hidden columns
        /// follow the width-0 convention that the menu toggles and ColumnWidths depend on.
        /// </summary>
        private void _AcctAndUsersGrid_ColsHiding(object sender, GridRowColHidingEventArgs e)
        {
            int index = e.From;
            string logStr = $"_AcctAndUsersGrid_ColsHiding. Column [{index}] to {_AcctAndUsersGrid.ColWidths[index]}";
            _UMMLog.Debug(logStr);
            e.Cancel = true; 

            _AcctAndUsersGrid.ColWidths[index] = 0;
        }

        /// <summary>
        /// A button click opens the area dialog only in the Authorities column;
        /// ShowAreaAuthoritiesDialogBox ignores other columns.
        /// </summary>
        private void _AcctAndUsersGrid_CellButtonClicked(object sender, GridCellButtonClickedEventArgs e)
        {
            int colIndex = e.ColIndex;
            int rowIndex = e.RowIndex;
            ShowAreaAuthoritiesDialogBox(colIndex,rowIndex);
        }

        /// <summary>
        /// Raises a Reload panel event for the current row's panel so other views can show it; a
        /// row with a blank panel name does nothing.
        /// </summary>
        private void _menuItemShowPanelInWindow_Click(object sender, EventArgs e)
        {
            int rowIndex = _AcctAndUsersGrid.CurrentCell.RowIndex;
            string panelName = _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelName].Text;
            if (!string.IsNullOrWhiteSpace(panelName))
            {
                PanelEvent evt = new PanelEvent();
                evt.ItemType = PanelEventEnum.Reload;
                evt.PanelName = panelName;
                UMMEvents.ThrowGenericEvent(evt); //tell the tree that this item just changed
            }
        }

        /// <summary>
        /// Toggles whether the panel name column stays fixed while scrolling sideways.
        /// </summary>
        private void _menuItemFreezePanelNameColumn_Click(object sender, EventArgs e)
        {
            if (_AcctAndUsersGrid.Cols.FrozenCount == 0)
            {
                _AcctAndUsersGrid.Cols.FrozenCount = 1;
            }
            else
            {
                _AcctAndUsersGrid.Cols.FrozenCount = 0;
            }
        }

        private void _AcctAndUsersGrid_RowHeightsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            e.Cancel = true; //cancel event so cant change row heights

        }

        private void _AcctAndUsersGrid_RowsRemoving(object sender, GridRangeRemovingEventArgs e)
        {
            _UMMLog.Debug($"_AcctAndUsersGrid_RowsRemoving");
        }

        /// <summary>
        /// Delete marks or removes whole selected rows instead of clearing cell text, and the key
        /// is marked handled.
        /// </summary>
        private void _AcctAndUsersGrid_KeyDown(object sender, KeyEventArgs e)
        {
            _UMMLog.Debug($"_AcctAndUsersGrid_KeyDown");
            GridCurrentCell cell = _AcctAndUsersGrid.CurrentCell;
            if (e.KeyCode == Keys.Delete)
            {
                //check only rows selected
                DeleteRowsOrMarkRowsForDeletion();
                e.Handled = true;
            }
           
        }

        /// <summary>
        /// Restores the row-header look of every marked row and then forgets all marks.
        /// </summary>
        private void _menuItemUnmarkRowsForDeletion_Click(object sender, EventArgs e)
        {
            foreach (int rowIndex in _rowsMarkedForDeletion)
            {
                ToggleRowMarkedForDeletion(rowIndex, false);
            }

            _rowsMarkedForDeletion.Clear();
        }

        /// <summary>
        /// Only the row header cell changes appearance; the mark itself is kept in
        /// _rowsMarkedForDeletion.
        /// </summary>
        private void ToggleRowMarkedForDeletion(int rowIndex, bool markForDeletion)
        {
            if (markForDeletion)
            {
                _AcctAndUsersGrid[rowIndex, 0].TextColor = Color.Red;
                _AcctAndUsersGrid[rowIndex, 0].CellTipText = string.Format($"This row is marked for deletion. Pressing 'Save Changes' will remove this Panel/User Mapping.");
            }
            else
            {
                _AcctAndUsersGrid[rowIndex, 0].TextColor = Color.Black;
                _AcctAndUsersGrid[rowIndex, 0].CellTipText = string.Empty;
            }
        }

        /// <summary>
        /// Keeps the row-header column at least 20 pixels wide, so dragging it to 5 gives 20; a
        /// change to column 0 that carries no values is cancelled.
        /// </summary>
        private void _AcctAndUsersGrid_ColWidthsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            if (e.From == 0)//first col
            {
                if (e.Values != null && e.Values.Length > 0)
                {
                    if (e.Values[0] < 20)
                    {
                        e.Values[0] = 20;
                    }
                }
                    
                else
                {
                    e.Cancel = true;
                }
             }
        }

        private void _menuItemUnmarkSelectedRowsForDeletion_Click(object sender, EventArgs e)
        {
            UnMarkRowsSelectedRowsMarkedForDeletion();
        }

        /// <summary>
        /// Walks the selected ranges bottom up, leaving out the entry row. Marked stored mappings
        /// are unmarked. Rows without a stored mapping are removed from the grid without
        /// confirmation. Any change marks the grid dirty.
        /// </summary>
        private void UnMarkRowsSelectedRowsMarkedForDeletion()
        {
            bool gridChanged = false;
            bool rowDeleted = false;

            foreach (GridRangeInfo range in _AcctAndUsersGrid.Model.Selections.GetSelectedRows(true, true))
            {
                int rowIndex = range.Bottom;
                //avoid problem at bottom of grid with disabled first col and not a valid row
                if (rowIndex == _AcctAndUsersGrid.RowCount)
                {
                    rowIndex--;
                }

                for (; rowIndex >= range.Top && rowIndex > 0; rowIndex--)
                {
                    UMMUserMappingDTO dto =
                        UMMUserMappings.Get(_AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.PanelName].Text,
                            _userID);
                    if (dto != null)
                    {
                        if (_rowsMarkedForDeletion.IndexOf(rowIndex) != -1)
                        {
                            _rowsMarkedForDeletion.Remove(rowIndex);
                            ToggleRowMarkedForDeletion(rowIndex, false);
                            gridChanged = true;
                        }
                    }
                    else
                    {
                        rowDeleted = true;
                        _AcctAndUsersGrid.Rows.RemoveRange(rowIndex, rowIndex);
                    }
                }
            }

            if (gridChanged || rowDeleted)
            {
                _dirtyGrid = true;
                DisplayDirtyState();
                _saveBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Space opens the area authorities dialog when the current cell is in that column.
        /// </summary>
        private void _AcctAndUsersGrid_CurrentCellKeyDown(object sender, KeyEventArgs e)
        {
            _UMMLog.Debug($"_usersGrid_CurrentCellKeyDown");
            if (e.KeyCode == Keys.Space)
            {
                GridCurrentCell currentCell = _AcctAndUsersGrid.CurrentCell;
                ShowAreaAuthoritiesDialogBox(currentCell.ColIndex, currentCell.RowIndex);
            }
        }

        /// <summary>
        /// Needs a data row in the Authorities column with a numeric user number. The panel's user
        /// and area names are loaded, and the dialog starts from the levels kept in the cell's
        /// tooltip. On OK the new levels go into the tooltip. The grid is marked dirty and Save
        /// enabled only when the new levels differ from those stored on the panel.
        /// </summary>
        private void ShowAreaAuthoritiesDialogBox(int currentCol, int currentRow)
        {
            if ((currentCol ==(int)UserMappingsColIndex.Authorities) && (currentRow > 0))
            {
                string panelName =
                    _AcctAndUsersGrid[currentRow, (int) UserMappingsColIndex.PanelName].Text;
                string userNumberStr =
                    _AcctAndUsersGrid[currentRow, (int) UserMappingsColIndex.UserNum].Text;
                string userName =
                    _AcctAndUsersGrid[currentRow, (int) UserMappingsColIndex.UserName].Text;

                int userNum = -1;
                if (!int.TryParse(userNumberStr, out userNum))
                {
                    userNum = -1;
                }
                if (userNum != -1)// user mapping only has panel name not number - will do nothing
                {
                    AreaAuthoritiesDlg dlg = new AreaAuthoritiesDlg();
                    RPSUser user = null;
                    string[] names = null;
                    // The loop has no break, so if two accounts share the name, the last one
                    // supplies the user and area names.
                    foreach (OneAccount oneAccount in _panelAccounts)
                    {
                        if (oneAccount.Name.Equals(panelName))
                        {
                            STBasePanel onePanel = null;
                            onePanel = STPanelFactory.CreatePanel(oneAccount.PanelType);
                            onePanel.Account = panelName;
                            onePanel.DBSource = new PIFDB();
                            onePanel.DBSource.SQLServer = DB.SQLServer;
                            onePanel.DBSource.RPSDB = DB.RPSDB;
                            onePanel.DBSource.SQLUser = DB.SQLUser;
                            onePanel.DBSource.SQLPassword = DB.SQLPassword;
                            onePanel.DBSource.UseWindowsAuth = DB.UseWindowsAuth;
                            onePanel.GetPIFBytes();
                            onePanel.Items.FromPIF(true);
                            user = onePanel.GetUser(userNum);
                            PanelAttributes pAttribs = onePanel.GetAttributes();
                            names = pAttribs.AreaNames;
                        }
                    }

                    if (user != null)
                    {
                        dlg.AreaAuthorityLevels = AuditRPS.ExtractAreaAuthorities(_AcctAndUsersGrid[currentRow, (int)UserMappingsColIndex.Authorities].CellTipText);
                        // Area names are passed only when the panel reports at least one.
                        if ((names != null) && (names.Count<string>() > 0))
                        {
                            dlg.AreaNames = names;
                        }

                        dlg.Panel = panelName;
                        dlg.UserNumber = userNum;
                        dlg.ReadOnly = false;
//make sure the focus is off this cell to avoid width and cell changed
                        _AcctAndUsersGrid.CurrentCell.MoveTo(currentRow, currentCol-1);
                        _AcctAndUsersGrid.Selections.Clear();
                        //mark the row as being selected
                        _AcctAndUsersGrid.Selections.Add(GridRangeInfo.Row(currentRow));
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            string newString = AuditRPS.BuildAreaAuthorityString(dlg.AreaAuthorityLevels);
                            _AcctAndUsersGrid[currentRow, (int)UserMappingsColIndex.Authorities].CellTipText = newString;
                            string original = string.Join(",", user.AreaLevels);
                            string changed = string.Join(",", dlg.AreaAuthorityLevels);
                            if(!original.Trim().Equals(changed.Trim()))
                            {
                                _saveBtn.Enabled = true;
                                _dirtyGrid = true;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Returns the control to a no-user state. Locks for the current rows are released before
        /// the rows are wiped; then the label and user ID are cleared and the title shown as clean.
        /// </summary>
        internal void Clear()
        {
            UnlockMappedPanels();
            WipeViewOfAllMappings();
            _dirtyGrid = false;
            _nameLbl.Text = string.Empty;
            _userID = string.Empty;
            DisplayDirtyState();

        }

        /// <summary>
        /// Copies the user's stored attributes into a row; nothing changes when none are stored.
        /// The passcode is always copied. Card type, site code and card data are copied only when
        /// the user's card type matched the panel's, and the keyfob only when the wireless type
        /// matched; both were decided when the panel was picked. Area levels are replaced by the
        /// user's stored levels, cut to maxCount.
        /// </summary>
        private void GetUserAttributesFromUserTable(int rowIndex, string userID, int maxCount)
        {
            UMMUserAttributeDTO dto = UMMUserAttributes.Get(userID);
            if (dto != null)
            {
                _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.Passcode].Text = dto.Passcode;
                if (_isMatchPanelCardType)
                {
                    _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.CardType].Text = dto.CardType;
                    if (_AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.CardType].Text
                        .Equals(AuditRPS.WIEGAND_37_BIT))
                    {
                        //this is the wiegand 37 bit check 
                        _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.SiteCode].TextColor =
                            Color.DarkGray;
                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.SiteCode].Text = REMOTE_ACCESS_NA;
                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.SiteCode].ReadOnly = true;
                    }
                    else
                    {
                        _AcctAndUsersGrid.Model.IgnoreReadOnly = true;
                        _AcctAndUsersGrid.Model[rowIndex, (int) UserMappingsColIndex.SiteCode].TextColor =
                            Color.Black;
                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.SiteCode].ReadOnly = false;
                        _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.SiteCode].Text =
                            dto.Sitecode.ToString();
                        _AcctAndUsersGrid.Model.IgnoreReadOnly = false;
                    }

                    CardDataTypes cardDataType = AuditRPS.DetermineCardDataType(dto.CardType);
                    _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.CardData].Text =
                        AuditRPS.FormatCardDataForDisplay(cardDataType, dto.Carddata.ToString());
                }

                if (_isMatchWirelessType)
                {
                    _AcctAndUsersGrid[rowIndex, (int) UserMappingsColIndex.WirelessKeyfob].Text = dto.Keydata;
                }

                //User_AUTH_LEVEL = 1,2,3,4
                SetAreaLevelsCellPropertiesAndTips(rowIndex,GetUserAreaLevels(userID, maxCount));
            }
        }

        /// <summary>
        /// Builds the area level array from stored rows whose 1-based UserArealevelMappingID picks
        /// the slot: ID 1 with '3' sets element 0 to 3, and missing slots stay 0. maxCount must not
        /// exceed MAX_USER_AUTH_LEVEL, IDs must lie from 1 to that value, and each AreaLevels must
        /// parse as an int; otherwise an exception is thrown.
        /// </summary>
        private int[] GetUserAreaLevels(string userID, int maxCount)
        {
            int[] userAreaLevels = new int[AuditRPS.MAX_USER_AUTH_LEVEL];
            int[] userCountAreaLevels = new int[maxCount];
            List<UMMUserArealevelmappingDTO> dtos =
                UMMUserArealevelMappings.GetUsersAreaLevelareaLevelMappings(userID);
            if (dtos != null)
            {
                foreach (var dto in dtos)
                {
                    //starts from start of zero
                    userAreaLevels[dto.UserArealevelMappingID - 1] = int.Parse(dto.AreaLevels);
                }
            }
            Array.Copy(userAreaLevels, userCountAreaLevels, maxCount);
            return userCountAreaLevels;
        }

        /// <summary>
        /// Compares the user's stored card type, trimmed, with the panel's card type text; reading
        /// the panel also sets _isMatchWirelessType and _panelPasscodeLen. Returns false when no
        /// user is selected or no attributes are stored, and those fields then keep their earlier
        /// values.
        /// </summary>
        private bool CheckForUserCardTypeWithPanel(string panelName)
        {
            bool matched = false;
            if (!string.IsNullOrWhiteSpace(_userID))
            {
                UMMUserAttributeDTO dto =
                    UMMUserAttributes.Get(_userID);
                if (dto != null)
                {
                    string panelCardType = GetPanelCardType(panelName, dto.KeyType);
                    if (dto.CardType.Trim().Equals(panelCardType))
                    {
                        matched = true;
                    }
                }
            }

            return matched;
        }

        /// <summary>
        /// Returns the panel's card type text, or 26-bit for a blank name. A non-blank name must
        /// belong to a known account, since the loaded panel is used without a null check. As side
        /// effects it records whether keyType matches the panel's wireless type and stores the
        /// panel's passcode length.
        /// </summary>
        private string GetPanelCardType(string panelName, string keyType)
        {
            string cardType = AuditRPS.WIEGAND_26_BIT;
            if (!string.IsNullOrWhiteSpace(panelName))
            {
                STBasePanel onePanel = GetPanelFromPanelName(panelName);
                PanelAttributes pAttribs = onePanel.GetAttributes();
                cardType = GetCardDataType(pAttribs.CardDataType);
                string wirelessType = AuditRPS.GetWirelessType(pAttribs.WirelessType);
                if ((keyType.Trim()).Equals(wirelessType))
                {
                    _isMatchWirelessType = true;
                }
                else
                {
                    _isMatchWirelessType = false;
                }

                _panelPasscodeLen = pAttribs.PasscodeLength;
            }

            return cardType;
        }

        /// <summary>
        /// Returns the panel's fixed passcode length, or 0 for a blank name, which passcode
        /// validation treats as no fixed length. A non-blank name must belong to a known account.
        /// </summary>
        private int GetPasscodeLength(string panelName)
        {
            int passlen = 0;
            if (!string.IsNullOrWhiteSpace(panelName))
            {
                STBasePanel onePanel = GetPanelFromPanelName(panelName);
                PanelAttributes pAttribs = onePanel.GetAttributes();
                passlen = pAttribs.PasscodeLength;
            }

            return passlen;
        }

        /// <summary>
        /// Builds the layout: a splitter whose fixed 25-pixel top panel holds the select button,
        /// the user label and the Save button, which starts disabled, and whose lower panel is
        /// filled by the grid. It also sets the grid's header styles, wires the grid and menu
        /// handlers used above, and creates the context menu items that AdjustContextMenu shows and
        /// hides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GridBaseStyle gridBaseStyle1 = new GridBaseStyle();
            GridBaseStyle gridBaseStyle2 = new GridBaseStyle();
            GridBaseStyle gridBaseStyle3 = new GridBaseStyle();
            GridBaseStyle gridBaseStyle4 = new GridBaseStyle();
            GridRangeStyle gridRangeStyle1 = new GridRangeStyle();
            this._AAndUSplitter = new SplitContainerAdv();
            this._nameLbl = new Label();
            this._saveBtn = new Button();
            this._selectBtn = new Button();
            this._AcctAndUsersGrid = new GridControl();
            this.autoCompleteDataColumnInfo1 = new AutoCompleteDataColumnInfo("UserID", 60, true);
            this.autoCompleteDataColumnInfo2 = new AutoCompleteDataColumnInfo("LastName", 120, true);
            this.autoCompleteDataColumnInfo3 = new AutoCompleteDataColumnInfo("FirstName", 120, true);
            this._floatingMenu = new ContextMenuStrip(this.components);
            this._menuItemReplicateToThisRow = new ToolStripMenuItem();
            this._menuItemSetReplicateSource = new ToolStripMenuItem();
            this._menuItemReplicate = new ToolStripMenuItem();
            this._menuItemGeneratePasscode = new ToolStripMenuItem();
            this._menuItemClearReplicateUserSourceRow = new ToolStripMenuItem();
            this._menuItemRestoreToNoUser = new ToolStripMenuItem();
            this._menuItemUnmarkSelectedRowsForDeletion = new ToolStripMenuItem();
            this._menuItemUnmarkRowsForDeletion = new ToolStripMenuItem();
            this._menuItemGetNextAvailableUser = new ToolStripMenuItem();
            this._menuItemShowAllAvailableUserNumbers = new ToolStripMenuItem();
            this._menuItemShowPanelInWindow = new ToolStripMenuItem();
            this._menuItemNormalizeUserName = new ToolStripMenuItem();
            this._menuItemFreezePanelNameColumn = new ToolStripMenuItem();
            this._menuItemSeparator = new ToolStripSeparator();
            this._toolTip = new ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._AAndUSplitter)).BeginInit();
            this._AAndUSplitter.Panel1.SuspendLayout();
            this._AAndUSplitter.Panel2.SuspendLayout();
            this._AAndUSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._AcctAndUsersGrid)).BeginInit();
            this._floatingMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // _AAndUSplitter
            // 
            this._AAndUSplitter.BeforeTouchSize = 1;
            this._AAndUSplitter.Dock = DockStyle.Fill;
            this._AAndUSplitter.FixedPanel = Syncfusion.Windows.Forms.Tools.Enums.FixedPanel.Panel1;
            this._AAndUSplitter.IsSplitterFixed = true;
            this._AAndUSplitter.Location = new System.Drawing.Point(0, 0);
            this._AAndUSplitter.Name = "_AAndUSplitter";
            this._AAndUSplitter.Orientation = Orientation.Vertical;
            // 
            // _AAndUSplitter.Panel1
            // 
            this._AAndUSplitter.Panel1.BackColor = SystemColors.ControlDark;
            this._AAndUSplitter.Panel1.Controls.Add(this._nameLbl);
            this._AAndUSplitter.Panel1.Controls.Add(this._saveBtn);
            this._AAndUSplitter.Panel1.Controls.Add(this._selectBtn);
            // 
            // _AAndUSplitter.Panel2
            // 
            this._AAndUSplitter.Panel2.Controls.Add(this._AcctAndUsersGrid);
            this._AAndUSplitter.Size = new Size(961, 308);
            this._AAndUSplitter.SplitterDistance = 25;
            this._AAndUSplitter.SplitterWidth = 1;
            this._AAndUSplitter.TabIndex = 0;
            // 
            // _nameLbl
            // 
            this._nameLbl.AutoSize = true;
            this._nameLbl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._nameLbl.Location = new System.Drawing.Point(138, 7);
            this._nameLbl.MinimumSize = new Size(13, 13);
            this._nameLbl.Name = "_nameLbl";
            this._nameLbl.Size = new Size(13, 13);
            this._nameLbl.TabIndex = 38;
            // 
            // _saveBtn
            // 
            this._saveBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._saveBtn.Enabled = false;
            this._saveBtn.Location = new System.Drawing.Point(827, 1);
            this._saveBtn.Name = "_saveBtn";
            this._saveBtn.Size = new Size(96, 23);
            this._saveBtn.TabIndex = 2;
            this._saveBtn.Text = "Save Changes";
            this._saveBtn.UseVisualStyleBackColor = true;
            this._saveBtn.Click += new EventHandler(this._saveBtn_Click);
            // 
            // _selectBtn
            // 
            this._selectBtn.Location = new System.Drawing.Point(22, 1);
            this._selectBtn.Name = "_selectBtn";
            this._selectBtn.Size = new Size(109, 23);
            this._selectBtn.TabIndex = 1;
            this._selectBtn.Text = "Select User ID...";
            this._selectBtn.UseVisualStyleBackColor = true;
            this._selectBtn.Click += new EventHandler(this._selectBtn_Click);
            // 
            // _AcctAndUsersGrid
            // 
            gridBaseStyle1.Name = "Header";
            gridBaseStyle1.StyleInfo.Borders.Bottom = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Left = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Right = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Top = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.CellType = "Header";
            gridBaseStyle1.StyleInfo.Font.Bold = true;
            gridBaseStyle1.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, Color.FromArgb(203, 199, 184), Color.FromArgb(238, 234, 216));
            gridBaseStyle1.StyleInfo.VerticalAlignment = GridVerticalAlignment.Middle;
            gridBaseStyle2.Name = "Standard";
            gridBaseStyle2.StyleInfo.Font.Facename = "Tahoma";
            gridBaseStyle2.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(SystemColors.Window);
            gridBaseStyle3.Name = "Column Header";
            gridBaseStyle3.StyleInfo.BaseStyle = "Header";
            gridBaseStyle3.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Center;
            gridBaseStyle4.Name = "Row Header";
            gridBaseStyle4.StyleInfo.BaseStyle = "Header";
            gridBaseStyle4.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Left;
            gridBaseStyle4.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, Color.FromArgb(203, 199, 184), Color.FromArgb(238, 234, 216));
            this._AcctAndUsersGrid.BaseStylesMap.AddRange(new GridBaseStyle[] {
            gridBaseStyle1,
            gridBaseStyle2,
            gridBaseStyle3,
            gridBaseStyle4});
            this._AcctAndUsersGrid.ColWidthEntries.AddRange(new GridColWidth[] {
            new GridColWidth(0, 35)});
            this._AcctAndUsersGrid.Dock = DockStyle.Fill;
            this._AcctAndUsersGrid.ExcelLikeCurrentCell = true;
            this._AcctAndUsersGrid.ExcelLikeSelectionFrame = true;
            this._AcctAndUsersGrid.ForeColor = SystemColors.ControlText;
            this._AcctAndUsersGrid.Location = new System.Drawing.Point(0, 0);
            this._AcctAndUsersGrid.Name = "_AcctAndUsersGrid";
            this._AcctAndUsersGrid.Properties.ForceImmediateRepaint = false;
            this._AcctAndUsersGrid.Properties.MarkColHeader = true;
            this._AcctAndUsersGrid.Properties.MarkRowHeader = true;
            gridRangeStyle1.Range = GridRangeInfo.Col(1);
            gridRangeStyle1.StyleInfo.CellType = "TextBox";
            this._AcctAndUsersGrid.RangeStyles.AddRange(new GridRangeStyle[] {
            gridRangeStyle1});
            this._AcctAndUsersGrid.RightToLeft = RightToLeft.No;
            this._AcctAndUsersGrid.RowHeightEntries.AddRange(new GridRowHeight[] {
            new GridRowHeight(0, 25)});
            this._AcctAndUsersGrid.SerializeCellsBehavior = GridSerializeCellsBehavior.SerializeAsRangeStylesIntoCode;
            this._AcctAndUsersGrid.Size = new Size(961, 282);
            this._AcctAndUsersGrid.SmartSizeBox = false;
            this._AcctAndUsersGrid.TabIndex = 0;
            this._AcctAndUsersGrid.UseRightToLeftCompatibleTextBox = true;
            this._AcctAndUsersGrid.CellsChanged += new GridCellsChangedEventHandler(this._AcctAndUsersGrid_CellsChanged);
            this._AcctAndUsersGrid.RowHeightsChanging += new GridRowColSizeChangingEventHandler(this._AcctAndUsersGrid_RowHeightsChanging);
            this._AcctAndUsersGrid.ColWidthsChanged += new GridRowColSizeChangedEventHandler(this._AcctAndUsersGrid_ColWidthsChanged);
            this._AcctAndUsersGrid.ColWidthsChanging += new GridRowColSizeChangingEventHandler(this._AcctAndUsersGrid_ColWidthsChanging);
            this._AcctAndUsersGrid.ColsHiding += new GridRowColHidingEventHandler(this._AcctAndUsersGrid_ColsHiding);
            this._AcctAndUsersGrid.RowsRemoving += new GridRangeRemovingEventHandler(this._AcctAndUsersGrid_RowsRemoving);
            this._AcctAndUsersGrid.RowsInserting += new GridRangeInsertingEventHandler(this._AcctAndUsersGrid_RowsInserting);
            this._AcctAndUsersGrid.RowsInserted += new GridRangeInsertedEventHandler(this._AcctAndUsersGrid_RowsInserted);
            this._AcctAndUsersGrid.ClipboardPaste += new GridCutPasteEventHandler(this._AcctAndUsersGrid_ClipboardPaste);
            this._AcctAndUsersGrid.CellButtonClicked += new GridCellButtonClickedEventHandler(this._AcctAndUsersGrid_CellButtonClicked);
            this._AcctAndUsersGrid.CurrentCellChanging += new CancelEventHandler(this._AcctAndUsersGrid_CurrentCellChanging);
            this._AcctAndUsersGrid.CurrentCellChanged += new EventHandler(this._AcctAndUsersGrid_CurrentCellChanged);
            this._AcctAndUsersGrid.CurrentCellShowedDropDown += new EventHandler(this._AcctAndUsersGrid_CurrentCellShowedDropDown);
            this._AcctAndUsersGrid.CurrentCellCloseDropDown += new Syncfusion.Windows.Forms.PopupClosedEventHandler(this._AcctAndUsersGrid_CurrentCellCloseDropDown);
            this._AcctAndUsersGrid.CurrentCellShowingDropDown += new GridCurrentCellShowingDropDownEventHandler(this._AcctAndUsersGrid_CurrentCellShowingDropDown);
            this._AcctAndUsersGrid.CurrentCellValidating += new CancelEventHandler(this._AcctAndUsersGrid_CurrentCellValidating);
            this._AcctAndUsersGrid.CurrentCellValidated += new EventHandler(this._AcctAndUsersGrid_CurrentCellValidated);
            this._AcctAndUsersGrid.CurrentCellAcceptedChanges += new CancelEventHandler(this._AcctAndUsersGrid_CurrentCellAcceptedChanges);
            this._AcctAndUsersGrid.CurrentCellControlGotFocus += new ControlEventHandler(this._AcctAndUsersGrid_CurrentCellControlGotFocus);
            this._AcctAndUsersGrid.CurrentCellControlLostFocus += new ControlEventHandler(this._AcctAndUsersGrid_CurrentCellControlLostFocus);
            this._AcctAndUsersGrid.CurrentCellKeyPress += new KeyPressEventHandler(this._AcctAndUsersGrid_CurrentCellKeyPress);
            this._AcctAndUsersGrid.CurrentCellKeyDown += new KeyEventHandler(this._AcctAndUsersGrid_CurrentCellKeyDown);
            this._AcctAndUsersGrid.KeyDown += new KeyEventHandler(this._AcctAndUsersGrid_KeyDown);
            this._AcctAndUsersGrid.MouseDown += new MouseEventHandler(this._AcctAndUsersGrid_MouseDown);
            this._AcctAndUsersGrid.Validating += new CancelEventHandler(this._AcctAndUsersGrid_Validating);
            this._AcctAndUsersGrid.Validated += new EventHandler(this._AcctAndUsersGrid_Validated);
            // 
            // autoCompleteDataColumnInfo1
            // 
            this.autoCompleteDataColumnInfo1.ColumnHeaderText = "UserID";
            this.autoCompleteDataColumnInfo1.ImageColumn = false;
            this.autoCompleteDataColumnInfo1.MatchingColumn = true;
            this.autoCompleteDataColumnInfo1.MinColumnWidth = 60;
            this.autoCompleteDataColumnInfo1.Visible = true;
            // 
            // autoCompleteDataColumnInfo2
            // 
            this.autoCompleteDataColumnInfo2.ColumnHeaderText = "LastName";
            this.autoCompleteDataColumnInfo2.ImageColumn = false;
            this.autoCompleteDataColumnInfo2.MatchingColumn = false;
            this.autoCompleteDataColumnInfo2.MinColumnWidth = 120;
            this.autoCompleteDataColumnInfo2.Visible = true;
            // 
            // autoCompleteDataColumnInfo3
            // 
            this.autoCompleteDataColumnInfo3.ColumnHeaderText = "FirstName";
            this.autoCompleteDataColumnInfo3.ImageColumn = false;
            this.autoCompleteDataColumnInfo3.MatchingColumn = false;
            this.autoCompleteDataColumnInfo3.MinColumnWidth = 120;
            this.autoCompleteDataColumnInfo3.Visible = true;
            // 
            // _floatingMenu
            // 
            this._floatingMenu.Items.AddRange(new ToolStripItem[] {
            this._menuItemReplicateToThisRow,
            this._menuItemSetReplicateSource,
            this._menuItemReplicate,
            this._menuItemGeneratePasscode,
            this._menuItemClearReplicateUserSourceRow,
            this._menuItemRestoreToNoUser,
            this._menuItemUnmarkSelectedRowsForDeletion,
            this._menuItemUnmarkRowsForDeletion,
            this._menuItemGetNextAvailableUser,
            this._menuItemShowAllAvailableUserNumbers,
            this._menuItemShowPanelInWindow,
            this._menuItemNormalizeUserName,
            this._menuItemFreezePanelNameColumn,
            this._menuItemSeparator});
            this._floatingMenu.Name = "_floatingMenu";
            this._floatingMenu.Size = new Size(303, 296);
            // 
            // _menuItemReplicateToThisRow
            // 
            this._menuItemReplicateToThisRow.Name = "_menuItemReplicateToThisRow";
            this._menuItemReplicateToThisRow.Size = new Size(302, 22);
            this._menuItemReplicateToThisRow.Text = "Replicate to this row";
            this._menuItemReplicateToThisRow.Click += new EventHandler(this.replicateToThisRowToolStripMenuItem_Click);
            // 
            // _menuItemSetReplicateSource
            // 
            this._menuItemSetReplicateSource.Name = "_menuItemSetReplicateSource";
            this._menuItemSetReplicateSource.Size = new Size(302, 22);
            this._menuItemSetReplicateSource.Text = "Set Replicate User Source Row";
            this._menuItemSetReplicateSource.Click += new EventHandler(this._setReplicateSourceClick);
            // 
            // _menuItemReplicate
            // 
            this._menuItemReplicate.Name = "_menuItemReplicate";
            this._menuItemReplicate.Size = new Size(302, 22);
            this._menuItemReplicate.Text = "Replicate";
            this._menuItemReplicate.Click += new EventHandler(this._replicateClick);
            // 
            // _menuItemGeneratePasscode
            // 
            this._menuItemGeneratePasscode.Name = "_menuItemGeneratePasscode";
            this._menuItemGeneratePasscode.Size = new Size(302, 22);
            this._menuItemGeneratePasscode.Text = "Generate Passcode";
            this._menuItemGeneratePasscode.Click += new EventHandler(this._generatePasscodeClick);
            // 
            // _menuItemClearReplicateUserSourceRow
            // 
            this._menuItemClearReplicateUserSourceRow.Name = "_menuItemClearReplicateUserSourceRow";
            this._menuItemClearReplicateUserSourceRow.Size = new Size(302, 22);
            this._menuItemClearReplicateUserSourceRow.Text = "Clear Replicate User Source Row";
            this._menuItemClearReplicateUserSourceRow.Click += new EventHandler(this.clearReplicateUserSourceRowToolStripMenuItem_Click);
            // 
            // _menuItemRestoreToNoUser
            // 
            this._menuItemRestoreToNoUser.Name = "_menuItemRestoreToNoUser";
            this._menuItemRestoreToNoUser.Size = new Size(302, 22);
            this._menuItemRestoreToNoUser.Text = "Mark for deletion";
            this._menuItemRestoreToNoUser.Click += new EventHandler(this.restoreToNoUserToolStripMenuItem_Click);
            // 
            // _menuItemUnmarkSelectedRowsForDeletion
            // 
            this._menuItemUnmarkSelectedRowsForDeletion.Name = "_menuItemUnmarkSelectedRowsForDeletion";
            this._menuItemUnmarkSelectedRowsForDeletion.Size = new Size(302, 22);
            this._menuItemUnmarkSelectedRowsForDeletion.Text = "Un-mark selected rows marked for deletion";
            this._menuItemUnmarkSelectedRowsForDeletion.Click += new EventHandler(this._menuItemUnmarkSelectedRowsForDeletion_Click);
            // 
            // _menuItemUnmarkRowsForDeletion
            // 
            this._menuItemUnmarkRowsForDeletion.Name = "_menuItemUnmarkRowsForDeletion";
            this._menuItemUnmarkRowsForDeletion.Size = new Size(302, 22);
            this._menuItemUnmarkRowsForDeletion.Text = "Un-mark all rows marked for deletion";
            this._menuItemUnmarkRowsForDeletion.Click += new EventHandler(this._menuItemUnmarkRowsForDeletion_Click);
            // 
            // _menuItemGetNextAvailableUser
            // 
            this._menuItemGetNextAvailableUser.Name = "_menuItemGetNextAvailableUser";
            this._menuItemGetNextAvailableUser.Size = new Size(302, 22);
            this._menuItemGetNextAvailableUser.Text = "Get next available User #";
            this._menuItemGetNextAvailableUser.Click += new EventHandler(this.getNextAvailableUserToolStripMenuItem_Click);
            // 
            // _menuItemShowAllAvailableUserNumbers
            // 
            this._menuItemShowAllAvailableUserNumbers.Name = "_menuItemShowAllAvailableUserNumbers";
            this._menuItemShowAllAvailableUserNumbers.Size = new Size(302, 22);
            this._menuItemShowAllAvailableUserNumbers.Text = "Show all available User #s";
            this._menuItemShowAllAvailableUserNumbers.Click += new EventHandler(this.showAllAvailableUsersToolStripMenuItem_Click);
            // 
            // _menuItemShowPanelInWindow
            // 
            this._menuItemShowPanelInWindow.Name = "_menuItemShowPanelInWindow";
            this._menuItemShowPanelInWindow.Size = new Size(302, 22);
            this._menuItemShowPanelInWindow.Text = "Show Panel in Panel Users Window";
            this._menuItemShowPanelInWindow.Click += new EventHandler(this._menuItemShowPanelInWindow_Click);
            // 
            // _menuItemNormalizeUserName
            // 
            this._menuItemNormalizeUserName.Name = "_menuItemNormalizeUserName";
            this._menuItemNormalizeUserName.Size = new Size(302, 22);
            this._menuItemNormalizeUserName.Text = "Set User ID";
            this._menuItemNormalizeUserName.Click += new EventHandler(this._menuItemNormalizeUserName_Click);
            // 
            // _menuItemFreezePanelNameColumn
            // 
            this._menuItemFreezePanelNameColumn.Name = "_menuItemFreezePanelNameColumn";
            this._menuItemFreezePanelNameColumn.Size = new Size(302, 22);
            this._menuItemFreezePanelNameColumn.Text = "Freeze Panel Name Column";
            this._menuItemFreezePanelNameColumn.Click += new EventHandler(this._menuItemFreezePanelNameColumn_Click);
            // 
            // _menuItemSeparator
            // 
            this._menuItemSeparator.Name = "_menuItemSeparator";
            this._menuItemSeparator.Size = new Size(299, 6);
            // 
            // UserMappingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this._AAndUSplitter);
            this.Name = "UserMappingsControl";
            this.Size = new Size(961, 308);
            this.Load += new EventHandler(this.AccountsAndUsersControl_Load);
            this.Enter += new EventHandler(this.UserMappingsControl_Enter);
            this._AAndUSplitter.Panel1.ResumeLayout(false);
            this._AAndUSplitter.Panel1.PerformLayout();
            this._AAndUSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._AAndUSplitter)).EndInit();
            this._AAndUSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._AcctAndUsersGrid)).EndInit();
            this._floatingMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
