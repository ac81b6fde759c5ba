/*
 * Shows the users of one selected panel account in an editable Syncfusion grid and writes edited
 * users back to that panel. Choosing a panel, from the dialog or a Reload event, releases the
 * previous panel's lock and checks the new one. LoadPanelUsers then reads the account list, and
 * DisplayUsersForThisPanel fills one row per user slot from the panel's PIF data. Saving runs an
 * audit, warns when mapped users' names or passcodes changed, then compares each row with the
 * loaded panel user, logs field changes and stores the rebuilt PIF once. The static
 * PanelUsersColumns array is shared header text read by the grid, the column menu and the change
 * log. ColumnWidths keeps widths, with a negative entry recording a hidden column's last width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Syncfusion.ComponentModel;
using Syncfusion.Windows.Forms.Grid;
using BasePanel;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using PanelFactory;
using UMM.EventObjects;

namespace UMM.CustomControls
{
    /// <summary>
    /// Needs DB, UMMOperator, UMMOperatorGUID and UMMEvents set before a panel is loaded or saved.
    /// PanelAccounts feeds the selection dialog. ColumnWidths, when supplied, is both read and
    /// updated in place as the operator resizes or hides columns.
    /// </summary>
    public class PanelUsersControl : UserControl
    {
        /// <summary>
        /// Header texts in grid column order, where entry k labels grid column k+1 because column 0
        /// is the row header. Being public and static, the array is shared by every instance, and
        /// LoadControls and AdjustColHeadersForWirelessType overwrite entries at run time. Menu
        /// items are matched to columns by comparing their text with these entries, so a header
        /// change must also reach the menu item text.
        /// </summary>
        public static string[] PanelUsersColumns =
         {
               "Mapped", "User ID (User Name)", "Passcode", "User Group", "Area Authorities", "User Language", "Site Code", "Card Data", "RADION Keyfob RFID(B810)", "Remote Access"
         };
        /// <summary>
        /// AccessCode value treated as no card data for card types other than Wiegand with site
        /// code; the save logs an empty string in its place rather than this number.
        /// </summary>
        private const int BLANK_CARD_DATA = 65535;
        /// <summary>
        /// Texts shown in the Remote Access column and offered as its two combo box choices when
        /// the panel supports remote access.
        /// </summary>
        private const string REMOTE_ACCESS_YES = "Yes";
        private const string REMOTE_ACCESS_NO = "No";

        /// <summary>
        /// Text put in the Mapped column for users with a mapping; MappingsNotCompromised picks
        /// mapped rows by comparing with it, so display and check must use the same value.
        /// </summary>
        static private readonly string MAPPED_ROW = "Yes";
        /// <summary>
        /// Grid column indexes. Each value is the position in PanelUsersColumns plus one, since
        /// grid column 0 holds the "User n" row header. Reordering PanelUsersColumns without
        /// matching these would put data, menus and saved fields in the wrong columns.
        /// </summary>
        public enum PanelUsersColIndex
        {
            Mapped = 1,
            UserName = 2,
            Passcode = 3,
            UserGroup = 4,
            Authorities = 5,
            UserLanguage = 6,
            SiteCode = 7,
            CardData = 8,
            WirelessKeyfob = 9,
            RemoteAccess = 10,
        }
        #region -----Private Member Variables-----

        /// <summary>
        /// Panel object built by LoadPanelUsers that holds the users as read from the PIF. The save
        /// compares rows against it and updates it with SetUser. Null until a panel is loaded.
        /// </summary>
        private BasePanel.STBasePanel _currentPanel = null;
        /// <summary>
        /// Type of the loaded panel; RequireGV3Format uses it to choose name length and casing, and
        /// the audit receives it.
        /// </summary>
        private BasePanel.Enums.RPSEnums.DBPanelTypes _currentPanelType;
        /// <summary>
        /// Shared log; here only the two key handlers write debug lines to it.
        /// </summary>
        private BasePanel.Log.RPSLog _UMMLog = BasePanel.Log.RPSLog.LogSingleton;
        /// <summary>
        /// Name of the panel shown by this control, empty until one is chosen. UnlockPanel releases
        /// whatever this names, so it is changed only after the old lock has been released.
        /// </summary>
        private string _panelName = string.Empty;
        /// <summary>
        /// True while SetColumnWidths applies stored widths, so _usersGrid_ColWidthsChanged does
        /// not write those same changes back into ColumnWidths.
        /// </summary>
        private bool _settingInitialColumnWidths = false;
        /// <summary>
        /// Area names from the loaded panel's attributes, passed to the area authorities dialog
        /// when the array is non-empty.
        /// </summary>
        private string[] _areaNames = null;

        #endregion

        #region -----Public Properties-----

        /// <summary>
        /// Current operator of the UMM program
        /// </summary>
        public string UMMOperator { get; set; }

        /// <summary>
        /// Current operator (by GUID) of the UMM program
        /// </summary>
        public string UMMOperatorGUID { get; set; }

        /// <summary>
        /// List of panel accounts in the RPS folder
        /// </summary>
        public List<BasePanel.Database.Accounts.OneAccount> PanelAccounts { get; set; }

        /// <summary>
        /// This is here just to satisfy the parent form objects QUestionaire. This control does not implement this. Instead we use AccountandUsers Control
        /// </summary>
        public bool ShowAllUsers { get; set; }

        /// <summary>
        ///  List of Widths of columns displayed in users view.
        /// </summary>
        public List<int> ColumnWidths { get; set; }

        /// <summary>
        /// Reference to the main window
        /// </summary>
        public Form MainWindow { get; set; }

        /// <summary>
        /// Reference to DB 
        /// </summary>
        public UMM.DB.DBSettings DB { get; set; }

        /// <summary>
        /// This is to throw UMM events.
        /// </summary>
        public EventManager UMMEvents { get; set; }
        #endregion

       
        /// <summary>
        /// Default ctor
        /// </summary>
        public PanelUsersControl()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                // The grid starts with no user rows and one column per header text, plus the row
                // header column that ColCount does not count.
                _usersGrid.RowCount = 0;
                _usersGrid.ColCount = PanelUsersColumns.Count();
                // Passing true gives every data column the default width of 100.
                ApplyColumnHeaders(true);

                _usersGrid.CellToolTip.AutoPopDelay = 3500;
                _usersGrid.CellToolTip.IsBalloon = false;
                // Only the left button selects cells, which leaves the right button free to open
                // the context menu without changing the selection.
                _usersGrid.SelectCellsMouseButtonsMask = MouseButtons.Left;
                // Edits are recorded on the command stack so Undo, Redo and the passcode batch
                // transaction work.
                _usersGrid.CommandStack.Enabled = true;

                // SortCol switches a clicked header's CellType to "ColumnHeaderCell", which
                // resolves to this registered sort header model.
                _usersGrid.CellModels.Add("ColumnHeaderCell", new GridSortColumnHeaderCellModel(_usersGrid.Model)); 
                ///Register for this event because we want to be invoked anytime a user's data is modified. So that we can send appropriate event to other controls pretending to show this info.
                RPSDatabase.BLL.UMMUserMappings.OnChangeStateData += UMMUserMappingsOnOnChangeStateData;
            }
        }


        /// <summary>
        /// Invoked whenever there is a change to our data in rpsudfm table.
        /// </summary>
        /// <param name="oneCsde"></param>
        void UMMUserMappingsOnOnChangeStateData(RPSDatabase.BLL.Events.DBEventItems oneCsde)
        {
            // If this user was updated anywhere else the in this control. I want this control be be updated.
            if (oneCsde.StateEventType == RPSDatabase.BLL.Events.RPSEventType.Update &&
                oneCsde.ListType == typeof(RPSDatabase.BLL.DTO.UMMUserMappingDTO) && oneCsde.Item != null)
            {
                // Only Update events that carry a mapping DTO reach here, and the grid is
                // refreshed only when the mapping belongs to the panel on screen.
                RPSDatabase.BLL.DTO.UMMUserMappingDTO currentUserMapping = (RPSDatabase.BLL.DTO.UMMUserMappingDTO)oneCsde.Item;
                if (currentUserMapping.PanelName.Equals(_panelName))
                {
                    // The current cell is captured before reloading, because LoadPanelUsers
                    // rebuilds every row.
                    int currentRow = _usersGrid.CurrentCell.RowIndex;
                    int currColIndex = _usersGrid.CurrentCell.ColIndex;
                    LoadPanelUsers(currentUserMapping.PanelName);

                    // Set the current cell back to what it was in case we are refreshing because of mapped column being modified.
                    if (currColIndex == 0 && currentRow != 0)
                    {
                        // Restored only when the cursor was on the row header column of a user
                        // row; any other position is left as the reload sets it.
                        _usersGrid.CurrentCell.MoveTo(currentRow, currColIndex);
                    }
                }
            }
            else if (oneCsde.StateEventType == RPSDatabase.BLL.Events.RPSEventType.DBStatusChange && !string.IsNullOrWhiteSpace(_panelName))
            {
                // A database status change re-reads accounts and users for the panel on screen,
                // provided one has been chosen.
                LoadPanelUsers(_panelName);
            }
        }

        /// <summary>
        /// Applies stored widths by index, starting with column 0, the row header. A zero or
        /// negative entry sets width 0, which hides the column, and a negative entry keeps the
        /// former width for OnClickShowColumns to restore. The flag stops
        /// _usersGrid_ColWidthsChanged from rewriting the list during the loop.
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
                        _usersGrid.ColWidths[colIndex] = ColumnWidths[colIndex];
                    }
                    else
                    {
                        _usersGrid.ColWidths[colIndex] = 0;   // Hide the column
                    }
                }
                _settingInitialColumnWidths = false;
            }
        }

        /// <summary>
        /// Toggles one column's visibility from its context-menu item. The item is found by
        /// matching its text against PanelUsersColumns, so i ends as the grid column index; for
        /// example, clicking "Passcode", array index 2, gives i = 3.
        /// </summary>
        private void OnClickShowColumns(object sender, EventArgs e)
        {
            ToolStripMenuItem selectedItem = (ToolStripMenuItem)sender;

            // The check mark flips here, and AdjustContextMenu recomputes it from the real widths
            // the next time the header menu opens.
            selectedItem.Checked = !selectedItem.Checked;

            bool columnFound = false;
            int i = 1;    // We start at colIndex 1, as that is the first actual column.
            foreach (string col in PanelUsersColumns)
            {
                if (selectedItem.Text.Equals(col))
                {
                    columnFound = true;
                    break;
                }
                i++;
            }

            if (columnFound)
            {
                // Fills ColumnWidths from the grid if it is still empty, so ColumnWidths[i] exists
                // before it is read.
                InitializeColWidthSettings();
                if (_usersGrid.ColWidths[i] == 0)
                {
                    // A hidden column is shown again only when its stored width is negative,
                    // meaning it was hidden through the width-changed handler. A stored 0 or
                    // positive value leaves it hidden.
                    if (ColumnWidths[i] < 0)
                    {
                        _usersGrid.ColWidths[i] = -ColumnWidths[i];
                    }
                }
                else
                {
                    // Setting width 0 fires _usersGrid_ColWidthsChanged, which negates the stored
                    // width so this method can restore it later.
                    _usersGrid.ColWidths[i] = 0;  // Hide the column
                }
            }

        }

        #region public interface

        public void AddPanelAccount(string panelAccount)
        {

        }

        public void Undo()
        {
            // Undoes the last recorded grid edit. Passcodes generated for a selection are undone
            // as one step because they were made inside one transaction.
            _usersGrid.Model.CommandStack.Undo();
        }

        public void Redo()
        {
            _usersGrid.Model.CommandStack.Redo();
        }

        /// <summary>
        /// Prepares the control once its owner has set the properties. It hooks panel events, trims
        /// clipboard behaviour, relabels the user ID header and builds the column menu when the
        /// database is connected, then applies stored widths. The Load handler calls it outside
        /// design mode.
        /// </summary>
        public void LoadControls()
        {
            if (UMMEvents != null)
            {
                // Removing first keeps a single OnReceive handler however often this is called;
                // when connected, each call still adds another set of column items to the menu.
                UMMEvents.OnReceive -= PanelChangedEvent;
                UMMEvents.OnReceive += PanelChangedEvent;
            }

            // Set UI attributes
            _usersGrid.CommandStack.Enabled = true;

            // We dont want this clipboard behaviour in this control so we remove the flag.
            _usersGrid.Model.CutPaste.ClipboardFlags &= ~(GridCutPasteFlags)0x10;

            // Header relabelling and the column menu depend on the database connection. When not
            // connected, the menu keeps only the designer's passcode item and separator.
            if (RPSDatabase.BLL.EFManager.IsConnected())
            {
                // The index is the enum value minus one because PanelUsersColumns has no entry for
                // the row header column.
                PanelUsersColumns[(int)PanelUsersColIndex.UserName - 1] = string.Format("{0} (User Name)", RPSDatabase.BLL.UMMOptions.UserIDLabel);
                // Passing false rewrites header texts without resetting the column widths.
                ApplyColumnHeaders(false);
                ConfigureFloatingMenu();
            }

            if (ColumnWidths != null)
            {
                SetColumnWidths();
            }
        }

        /// <summary>
        /// Appends one menu item per header text, tagged and named "_col" followed by the grid
        /// column index, for example "_col9" for the keyfob column. AdjustColHeadersForWirelessType
        /// finds its item by that tag.
        /// </summary>
        private void ConfigureFloatingMenu()
        {
            int i = 1;    // Column headers start at 1, so account for that.
            foreach (var col in PanelUsersColumns)
            {
                ToolStripMenuItem menuitem = new ToolStripMenuItem();
                menuitem.Text = col;
                menuitem.Tag = string.Format("_col{0}", i);
                menuitem.Name = string.Format("_col{0}", i);
                _floatingMenu.Items.Add(menuitem);

                // The handler is attached through the last item in the collection, which is the
                // item just added.
                _floatingMenu.Items[_floatingMenu.Items.Count - 1].Click += new EventHandler(OnClickShowColumns);
                i++;
            }
        }

        #endregion

        #region -----Private Methods-----

        /// <summary>
        /// Handles application events from UMMEvents, acting only on PanelEvent objects. Update
        /// reloads the shown panel when the names match. Reload switches to another panel unless
        /// PanelIsLocked reports it as held by another operator.
        /// </summary>
        private void PanelChangedEvent(object oneEvent)
        {
            if (oneEvent.GetType() == typeof(UMM.EventObjects.PanelEvent))
            {
                UMM.EventObjects.PanelEvent panelEvent = (UMM.EventObjects.PanelEvent)oneEvent;

                if (panelEvent.ItemType == PanelEventEnum.Update)
                {
                    // If panel was updated anywhere e;se in the app, we want it to reflect in this control.
                    if (panelEvent.PanelName.Equals(_panelName))
                    {
                        int currentRow = _usersGrid.CurrentCell.RowIndex;
                        int currColIndex = _usersGrid.CurrentCell.ColIndex;
                        LoadPanelUsers(panelEvent.PanelName);
                        // Set the current cell back to what it was in case we are refreshing because of mapped column being modified.
                        if (currColIndex == 0 && currentRow != 0)
                        {
                            _usersGrid.CurrentCell.MoveTo(currentRow, currColIndex);
                        }
                    }
                }
                else if (panelEvent.ItemType == PanelEventEnum.Reload)
                {
                    // The order below matters. The old panel is unlocked while _panelName still
                    // names it, then the new panel is locked, and _panelName is updated before
                    // loading because ShowPanelInfo prints _panelName.
                    if (!panelEvent.PanelName.Equals(this._panelName) && !(PanelIsLocked(panelEvent.PanelName)))
                    {
                        UnlockPanel();
                        LockPanel(panelEvent.PanelName);
                        _panelName = panelEvent.PanelName;
                        LoadPanelUsers(panelEvent.PanelName);
                    }
                }
            }

        }



        /// <summary>
        /// Writes each header text into row 0 from column 1 onward, turning off the bold font that
        /// the Header base style sets. With initializeColWidth true, every data column gets width
        /// 100, while the row header column keeps its designer width.
        /// </summary>
        private void ApplyColumnHeaders(bool initializeColWidth)
        {
            int colIndex = 1;   // column 0 is row header.
            foreach (var col in PanelUsersColumns)
            {
                _usersGrid[0, colIndex].Text = col;
                _usersGrid[0, colIndex].Font.Bold = false;
                if (initializeColWidth)
                {
                    _usersGrid.ColWidths[colIndex] = 100; // Give these defaults a rest. They are useless. Lets just give every column some space.
                }
                colIndex++;
            }
        }

        /// <summary>
        /// Lets the operator pick a panel from PanelAccounts. On OK, with a panel not locked by
        /// another operator, it releases the current lock, locks the chosen panel and loads its
        /// users. Cancelling, or choosing a locked panel, leaves the current panel and grid as they
        /// were.
        /// </summary>
        private void _selectBtn_Click(object sender, EventArgs e)
        {
            // Pass in our database of stored accounts so we can choose which
            // panel we want to view users for
            Forms.SelectPanelDlg selectPanel = new Forms.SelectPanelDlg();
            selectPanel.PanelAccounts = PanelAccounts;

            if (selectPanel.ShowDialog() == DialogResult.OK && !PanelIsLocked(selectPanel.PanelName))
            {
                UnlockPanel();
                LockPanel(selectPanel.PanelName);
                _panelName = selectPanel.PanelName;
                LoadPanelUsers(selectPanel.PanelName);
            }
        }

        /// <summary>
        /// Queries the lock store for panelName on behalf of UMMOperator. It returns true only for
        /// LockedByOther, after showing who holds the lock; any other state returns false, so
        /// callers go on to switch panels.
        /// </summary>
        private bool PanelIsLocked(string panelName)
        {
            bool panelLocked = false;
            UMM.Locks.LockedPanels.State lockedState = UMM.Locks.LockedPanels.CheckAndLock(panelName, UMMOperator, true);
            if (lockedState == UMM.Locks.LockedPanels.State.LockedByOther)
            {
                panelLocked = true;
                string lockedBy = UMM.Locks.LockedPanels.LockedBy(panelName);
                string msg = $"This panel is currently in use and locked by operator '{lockedBy}'. Please wait for this panel to be released before making any changes.";
                string caption = $"Locked Panel {panelName}";
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return panelLocked;
        }

        /// <summary>
        /// Makes the same lock call that PanelIsLocked makes, ignoring its result.
        /// </summary>
        private void LockPanel(string panelName)
        {
            UMM.Locks.LockedPanels.CheckAndLock(panelName, UMMOperator, true);
        }

        /// <summary>
        /// Releases the lock for _panelName, identifying the operator by UMMOperatorGUID, and does
        /// nothing when no panel has been chosen.
        /// </summary>
        private void UnlockPanel()
        {
            if (!string.IsNullOrWhiteSpace(_panelName))
            {
                UMM.Locks.LockedPanels.Unlock(_panelName, UMMOperatorGUID);
            }
        }

        /// <summary>
        /// Re-reads every account from the database with the DB settings and finds the one whose
        /// name equals panelName, compared case-sensitively. It shows that panel's info, builds a
        /// new panel object and fills the grid. If no account matches, the grid keeps its rows. DB
        /// must be set, since its fields are read directly.
        /// </summary>
        private void LoadPanelUsers(string panelName)
        {
            if (!string.IsNullOrWhiteSpace(panelName))
            {
                this.UseWaitCursor = true;
                Cursor.Current = Cursors.WaitCursor;
                BasePanel.Database.Accounts.AccountsVM accounts = new BasePanel.Database.Accounts.AccountsVM();
                accounts.LoadFromDB( this.DB.SQLServer, this.DB.RPSDB, this.DB.SQLUser, this.DB.SQLPassword, this.DB.UseWindowsAuth );
                foreach ( BasePanel.Database.Accounts.OneAccount oneAccount in accounts.Accounts )
                {
                    if ( oneAccount.Name.Equals(panelName))
                    {
                        ShowPanelInfo(oneAccount.PanelType, oneAccount.Location, oneAccount.Description );
                        // The factory chooses the panel class by type. Account is set before
                        // DisplayUsersForThisPanel because the mapping lookups there, and the
                        // later SetPif, read it.
                        _currentPanel = PanelFactory.STPanelFactory.CreatePanel(oneAccount.PanelType);
                        _currentPanel.Account = panelName;
                        _currentPanelType = oneAccount.PanelType;
                    

                        DisplayUsersForThisPanel(_currentPanel);
                        break;
                    }
                }
                this.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;

            }


            // Reset our undo/redo stack
            _usersGrid.CommandStack.Clear();
        }

        /// <summary>
        /// Renames the keyfob column for the panel's wireless type in the grid header, in
        /// PanelUsersColumns and in the matching menu item. The shared array entry matters because
        /// the save labels keyfob change-log entries with it. A type not listed in the switch keeps
        /// the previous header text.
        /// </summary>
        private void AdjustColHeadersForWirelessType(BasePanel.PanelAbstractions.PanelAttributes.WirelessTypes wirelessType)
        {
            string wirelessTag = string.Format("_col{0}", (int)PanelUsersColIndex.WirelessKeyfob);
            switch (wirelessType)
            {
                case BasePanel.PanelAbstractions.PanelAttributes.WirelessTypes.RadionB810:
                    _usersGrid[0, (int)PanelUsersColIndex.WirelessKeyfob].Text = "RADION Keyfob RFID(B810)";
                    PanelUsersColumns[(int)PanelUsersColIndex.WirelessKeyfob - 1] = _usersGrid[0, (int)PanelUsersColIndex.WirelessKeyfob].Text;
                    break;
                case BasePanel.PanelAbstractions.PanelAttributes.WirelessTypes.InovonicsJFlex:
                    _usersGrid[0, (int)PanelUsersColIndex.WirelessKeyfob].Text = "Inovonics Keyfob RFID(B820)";
                    PanelUsersColumns[(int)PanelUsersColIndex.WirelessKeyfob - 1] = _usersGrid[0, (int)PanelUsersColIndex.WirelessKeyfob].Text;
                    break;
                case BasePanel.PanelAbstractions.PanelAttributes.WirelessTypes.WirelessNotSupported:
                case BasePanel.PanelAbstractions.PanelAttributes.WirelessTypes.InovonicsEchoStar:
                    _usersGrid[0, (int)PanelUsersColIndex.WirelessKeyfob].Text = "Keyfob RFID";
                    PanelUsersColumns[(int)PanelUsersColIndex.WirelessKeyfob - 1] = _usersGrid[0, (int)PanelUsersColIndex.WirelessKeyfob].Text;
                    break;
            }
            // The menu item is found by its tag, because its text may still hold the previous
            // header.
            foreach (System.Windows.Forms.ToolStripItem menuItem in _floatingMenu.Items)
            {
                if (menuItem.Tag != null && menuItem.Tag.Equals(wirelessTag))
                {
                    menuItem.Text = _usersGrid[0, (int)PanelUsersColIndex.WirelessKeyfob].Text;
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the label from _panelName plus each non-empty part, each followed by a space,
        /// giving for example "Panel Name: P1 Type:T Location:Hall ". _panelName must already hold
        /// the new panel's name when this is called.
        /// </summary>
        private void ShowPanelInfo(BasePanel.Enums.RPSEnums.DBPanelTypes dBPanelTypes, string location, string description)
        {
            string displayStr = string.Format("Panel Name: {0} ", _panelName);
            string panelTypeNice = BasePanel.Enums.RPSEnums.GetDescription(dBPanelTypes);
            if (!string.IsNullOrEmpty(panelTypeNice))
            {
                displayStr += string.Format("Type:{0} ", panelTypeNice);
            }
            if (!string.IsNullOrEmpty(location))
            {
                displayStr += string.Format("Location:{0} ", location);
            }
            if (!string.IsNullOrEmpty(description))
            {
                displayStr += string.Format("Desc:{0} ", description);
            }
            _nameLbl.Text = displayStr;
        }

        /// <summary>
        /// Fills the grid with one row per user slot, 0 to MaxUsers-1. It points the panel at the
        /// database, reads and parses its PIF, then uses the attributes for header text, site-code
        /// tips and editability. Values are gathered in cellData and written with one
        /// PopulateValues call before per-row styles are set. The language names and remote-access
        /// support of user 0 decide the choices for every row.
        /// </summary>
        private void DisplayUsersForThisPanel(BasePanel.STBasePanel onePanel)
        {

            int maxUsers = 0;
            int rowCount = 0;
            string firstLanguage = string.Empty;
            string secondLanguage = string.Empty;
            System.Collections.Specialized.StringCollection languageChoiceList = null;
            System.Collections.Specialized.StringCollection accessChoiceList = null;
            string siteCodeTip = string.Empty;

            // The grid is emptied first so rows and cell styles from the previous panel are not
            // kept while the new one loads.
            _usersGrid.RowCount = 0;
            onePanel.DBSource = new BasePanel.Database.PIF.PIFDB();
            onePanel.DBSource.SQLServer = DB.SQLServer;
            onePanel.DBSource.RPSDB = DB.RPSDB;
            onePanel.DBSource.SQLUser = DB.SQLUser;
            onePanel.DBSource.SQLPassword = DB.SQLPassword;
            onePanel.DBSource.UseWindowsAuth = DB.UseWindowsAuth;
            // The bytes are read before FromPIF parses them into Items, and the users returned by
            // GetUser below come from those items.
            onePanel.GetPIFBytes();
            onePanel.Items.FromPIF(true);
            
            string[,] cellData = null;
            BasePanel.PanelAbstractions.PanelAttributes panelAtts = onePanel.GetAttributes();
            maxUsers = panelAtts.MaxUsers;
            _areaNames = panelAtts.AreaNames;
            AdjustColHeadersForWirelessType(panelAtts.WirelessType);
            AdjustColHeadersForWiegandType(panelAtts.CardDataType);
            // The tip text depends on the card type, and every row's Site Code cell gets the same
            // tip later.
            if (panelAtts.CardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.Wiegand)
            {
                siteCodeTip = "Site Codes are not supported for 37 bit Wiegand.";
            }
            else if (panelAtts.CardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.WiegandWithSiteCode)
            {
                siteCodeTip = string.Format("Valid Site Codes for 37 bit Wiegand with Site code are 0-{0}.", UMM.Audit.AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX);
            }
            else
            {
                siteCodeTip = "Valid Site Codes for 26 bit Wiegand are 1-254.\nSet to 255 to disable.";
            }
            // The array is users by ColCount+1 columns, so index 0 holds the row header and
            // 1..ColCount hold the data; with ten headers that is 11 entries per user.
            cellData = new string[maxUsers, _usersGrid.ColCount + 1];
            for (rowCount = 0; rowCount < maxUsers; rowCount++)
            {
                BasePanel.PanelAbstractions.RPSUser user = onePanel.GetUser(rowCount);
                // Language names and remote-access support are taken from user 0 only. When both
                // language names are present the column gets a two-entry combo box; otherwise
                // every row shows a read-only N/A.
                if (rowCount == 0)
                {
                    firstLanguage = user.FirstLanguage;
                    secondLanguage = user.SecondLanguage;
                    if (!string.IsNullOrWhiteSpace(firstLanguage) && !string.IsNullOrWhiteSpace(secondLanguage))
                    {
                        languageChoiceList = new System.Collections.Specialized.StringCollection();
                        languageChoiceList.Add(firstLanguage);
                        languageChoiceList.Add(secondLanguage);
                        _usersGrid.ColStyles[(int)PanelUsersColIndex.UserLanguage].CellTipText = string.Empty;
                    }
                    else
                    {
                        _usersGrid.ColStyles[(int)PanelUsersColIndex.UserLanguage].CellTipText = "This panel does not support multiple languages";
                    }
                    // RemoteNotSupported on user 0 leaves accessChoiceList null, which later makes
                    // the whole column N/A and read-only.
                    if (user.RemoteAccess == BasePanel.Enums.RPSEnums.RemoteAccessTypes.RemoteNotSupported)
                    {
                        _usersGrid.ColStyles[(int)PanelUsersColIndex.RemoteAccess].CellTipText = "This panel does not support enabling/disabling Remote Access";
                    }
                    else
                    {
                        accessChoiceList = new System.Collections.Specialized.StringCollection();
                        accessChoiceList.Add(REMOTE_ACCESS_YES);
                        accessChoiceList.Add(REMOTE_ACCESS_NO);
                        _usersGrid.ColStyles[(int)PanelUsersColIndex.RemoteAccess].CellTipText = string.Empty;
                    }
                }

                // This row header text is what generatePasscodeToolStripMenuItem_Click compares to
                // find the installer and what ShowAreaAuthoritiesDialogBox, the audit and the save
                // parse for the user number.
                cellData[rowCount, 0] = string.Format("User {0}", rowCount);
                // The row is marked mapped when a stored mapping for this panel, user number and
                // user name exists.
                if (IsUserMapped(rowCount, user.Passcode, user.UserNameFirstLanguage, onePanel.Account))
                {
                    cellData[rowCount, (int)PanelUsersColIndex.Mapped] = MAPPED_ROW;
                }
                else
                {
                    cellData[rowCount, (int)PanelUsersColIndex.Mapped] = "";
                }
                cellData[rowCount, (int)PanelUsersColIndex.UserName] = user.UserNameFirstLanguage;
                cellData[rowCount, (int)PanelUsersColIndex.Passcode] = user.Passcode;
                cellData[rowCount, (int)PanelUsersColIndex.UserGroup] = user.UserGroup.ToString();
                string allAuthorities = UMM.Audit.AuditRPS.BuildAreaAuthorityString(user.AreaLevels);
                cellData[rowCount, (int)PanelUsersColIndex.Authorities] = allAuthorities;
                string currentLanguage = GetLanguageString(user.Language, firstLanguage, secondLanguage);
                cellData[rowCount, (int)PanelUsersColIndex.UserLanguage] = currentLanguage;
                // Plain 37-bit Wiegand has no site code, so N/A is shown, and
                // AdjustColHeadersForWiegandType has already made the column grey and read-only.
                if (panelAtts.CardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.Wiegand)
                {
                    cellData[rowCount, (int)PanelUsersColIndex.SiteCode] = "N/A";
                }
                else
                {
                    cellData[rowCount, (int)PanelUsersColIndex.SiteCode] = user.SiteCode.ToString();
                }
                // The audit helper formats the raw access code for display according to the card
                // type.
                cellData[rowCount, (int)PanelUsersColIndex.CardData] = UMM.Audit.AuditRPS.FormatCardDataForDisplay(panelAtts.CardDataType, user.AccessCode.ToString());
                cellData[rowCount, (int)PanelUsersColIndex.WirelessKeyfob] = user.KeyFob;
                cellData[rowCount, (int)PanelUsersColIndex.RemoteAccess] = FormatRemoteAccessForDisplay(user.RemoteAccess);
            }
            _usersGrid.BeginUpdate();
            // RowCount excludes the header row, so rows 1..maxUsers hold users 0..maxUsers-1 until
            // a sort reorders them.
            _usersGrid.RowCount = maxUsers;    // 0 is column header;
            _usersGrid.ColCount = _usersGrid.ColCount;

            // Populate the grid
            _usersGrid.Model.PopulateValues(Syncfusion.Windows.Forms.Grid.GridRangeInfo.Cells(1, 0, maxUsers, _usersGrid.ColCount), cellData);

            // Set Up the details button
            Syncfusion.Windows.Forms.Grid.GridStyleInfo styleInfo = new GridStyleInfo();
            // One shared style turns each Authorities cell into a "Details..." push button. The
            // authorities string is also copied into the cell's tip text, which
            // ShowAreaAuthoritiesDialogBox reads and rewrites.
            styleInfo.CellType = "PushButton";
            styleInfo.Description = "Details...";
            styleInfo.CellValueType = typeof(string);

            // Set Up any remaining cell properties
            for (int i = 1; i <= maxUsers; i++)
            {
                // Panel types that RequireGV3Format lists get the MAX_GV4_V1_LEN name limit with
                // forced upper case; all other types get MAX_GV4_V2_LEN.
                if (RequireGV3Format())
                {
                    _usersGrid[i, (int)PanelUsersColIndex.UserName].MaxLength = UMM.Audit.AuditRPS.MAX_GV4_V1_LEN;
                    _usersGrid[i, (int)PanelUsersColIndex.UserName].CharacterCasing = CharacterCasing.Upper;
                }
                else
                {
                    _usersGrid[i, (int)PanelUsersColIndex.UserName].MaxLength = UMM.Audit.AuditRPS.MAX_GV4_V2_LEN;
                }
                // Mapped is display only and changes only when the grid is reloaded after a
                // mapping update.
                _usersGrid[i, (int)PanelUsersColIndex.Mapped].ReadOnly = true;
                _usersGrid[i, (int)PanelUsersColIndex.Mapped].Enabled = false;
                _usersGrid.SetCellInfo(i, (int)PanelUsersColIndex.Authorities, styleInfo, Syncfusion.Styles.StyleModifyType.Override);

                // Set the tooltip of the button cell of the popup data items
                if (cellData != null)
                {
                    // Grid row i takes cellData index i-1 because grid rows start at 1.
                    _usersGrid[i, (int)PanelUsersColIndex.Authorities].CellTipText = cellData[i - 1, (int)PanelUsersColIndex.Authorities];
                    _usersGrid[i, (int)PanelUsersColIndex.SiteCode].CellTipText = siteCodeTip;
                }

                if ( languageChoiceList != null )
                {
                    _usersGrid[i, (int)PanelUsersColIndex.UserLanguage].CellType = GridCellTypeName.ComboBox;
                    _usersGrid[i, (int)PanelUsersColIndex.UserLanguage].ExclusiveChoiceList = true;
                    _usersGrid[i, (int)PanelUsersColIndex.UserLanguage].ChoiceList = languageChoiceList;
                }
                else
                {
                    _usersGrid.Model[i, (int)PanelUsersColIndex.UserLanguage].TextColor = Color.DarkGray;
                    _usersGrid[i, (int)PanelUsersColIndex.UserLanguage].Text = "N/A";
                    _usersGrid[i,(int)PanelUsersColIndex.UserLanguage].ReadOnly = true;
                }
                if ( accessChoiceList != null )
                {
                    _usersGrid[i, (int)PanelUsersColIndex.RemoteAccess].CellType = GridCellTypeName.ComboBox;
                    _usersGrid[i, (int)PanelUsersColIndex.RemoteAccess].ExclusiveChoiceList = true;
                    _usersGrid[i, (int)PanelUsersColIndex.RemoteAccess].ChoiceList = accessChoiceList;
                }
                else
                { 
                    _usersGrid.Model[i, (int)PanelUsersColIndex.RemoteAccess].TextColor = Color.DarkGray;
                    _usersGrid[i, (int)PanelUsersColIndex.RemoteAccess].Text = "N/A";
                    _usersGrid[i, (int)PanelUsersColIndex.RemoteAccess].ReadOnly = true;
                }
            }
            _usersGrid.EndUpdate();

            // Not allowed to change the installer
            if ( !RPSDatabase.BLL.UMMOptions.AllowChangesToInstaller )
            {
                // Row 1 holds user 0 as loaded. Cells from column 0 up to ColCount-1 are made
                // read-only and greyed, and all but the Authorities button get the installer tip.
                _usersGrid.RowStyles[1].ReadOnly = true;
                for ( int col =0; col < _usersGrid.ColCount; col++)
                {
                    if (col != (int)PanelUsersColIndex.Authorities )
                    {
                        _usersGrid[1, col].CellTipText = "The Installer (User 0) for this panel cannot be changed.";
                    }
                    _usersGrid[1, col].ReadOnly = true;
                }
                _usersGrid.RowStyles[1].TextColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// The Site Code column is grey and read-only for plain Wiegand, and black and editable for
        /// other card types. IgnoreReadOnly is switched on around the reset so the style can change
        /// on a column left read-only by an earlier panel, then switched back off.
        /// </summary>
        private void AdjustColHeadersForWiegandType(BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes cardDataType)
        {
            if (cardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.Wiegand)
            {
                // Hide the site code column in grid, and don't allow edits
                _usersGrid.ColStyles[(int)PanelUsersColIndex.SiteCode].TextColor = Color.DarkGray;
                _usersGrid.ColStyles[(int)PanelUsersColIndex.SiteCode].ReadOnly = true;
            }
            else
            {
                _usersGrid.Model.IgnoreReadOnly = true;
                _usersGrid.ColStyles[(int)PanelUsersColIndex.SiteCode].TextColor = Color.Black;
                _usersGrid.ColStyles[(int)PanelUsersColIndex.SiteCode].ReadOnly = false;
                _usersGrid.Model.IgnoreReadOnly = false;
            }
        }

        /// <summary>
        /// Only Remote_Yes shows "Yes"; every other value, RemoteNotSupported included, shows "No".
        /// </summary>
        private string FormatRemoteAccessForDisplay(BasePanel.Enums.RPSEnums.RemoteAccessTypes remoteAccessTypes)
        {
            string RemoteAccessStr = REMOTE_ACCESS_NO;
            if (remoteAccessTypes == BasePanel.Enums.RPSEnums.RemoteAccessTypes.Remote_Yes)
            {
                RemoteAccessStr = REMOTE_ACCESS_YES;   
            }
            return RemoteAccessStr;
        }

        /// <summary>
        /// Maps a user's stored language index to one of the two panel language names. The value is
        /// cast through byte, so only its low eight bits count; for example, 257 is read as 1. An
        /// index that matches neither enum member gives "N/A".
        /// </summary>
        private string GetLanguageString(int languageIndex, string firstLanguage, string secondLanguage)
        {
            string currentLanguage = "N/A";
            switch ((US1BPanel.Items._UserClassItem.LanguageEnum)(byte)languageIndex)
            {
                case US1BPanel.Items._UserClassItem.LanguageEnum.FirstLanguage:
                    currentLanguage = firstLanguage;
                    break;
                case US1BPanel.Items._UserClassItem.LanguageEnum.SecondLanguage:
                    currentLanguage = secondLanguage;
                    break;
            }
            return currentLanguage;
        }

        /// <summary>
        /// Looks up the mappings stored for userName. It returns true for the first mapping on
        /// panelName, compared case-sensitively, that has the same user number and a UserID equal
        /// to userName ignoring case. A null or empty list gives false.
        /// </summary>
        private bool IsUserMapped(int userNumber, string passcode, string userName, string panelName)
        {
            bool mapped = false;
            // Get any mappings for this user
            List<RPSDatabase.BLL.DTO.UMMUserMappingDTO> maps = RPSDatabase.BLL.UMMUserMappings.GetUsersMappings(userName);
            if (maps != null && maps.Count > 0)
            {
                foreach (RPSDatabase.BLL.DTO.UMMUserMappingDTO oneUserMapping in maps)
                {
                    // Is the mapping for this panel
                    if (oneUserMapping.PanelName.Equals(panelName) && oneUserMapping.UserNumber == userNumber)
                    {
                        // Is the mapping for this user
                        if (oneUserMapping.UserID.Equals(userName) ||
                            string.Compare(oneUserMapping.UserID, userName, true) == 0)
                        {
                            mapped = true;
                            break;
                        }
                    }
                }
            }

            return mapped;
        }

        private void AccountsAndUsersControl_Load(object sender, EventArgs e)
        {
            // Runs LoadControls when the control first loads, by which time properties the owner
            // sets before showing it, such as UMMEvents and ColumnWidths, are in place.
            if (!DesignMode)
            {
                LoadControls();
            }
        }

        /// <summary>
        /// Whenever the current cell moves, the text in its editor is passed to
        /// ProcessPasscodeColumn if the cell is in the Passcode column.
        /// </summary>
        private void _usersGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            int currColInex = _usersGrid.CurrentCell.ColIndex;
            int currRowIndex = _usersGrid.CurrentCell.RowIndex;
            string cellContent = _usersGrid.CurrentCellInfo.CellView.ControlText;
            if (currColInex == (int)PanelUsersColIndex.Passcode)
            {
                ProcessPasscodeColumn(currRowIndex, cellContent);
            }
        }

        private void ProcessPasscodeColumn(int rowIndex, string cellContent)
        {
           
        }

        #region -----Grid Clipboard Event Handlers-----

        /// <summary>
        /// Handles the paste itself only when the clipboard text is a single token. The text is
        /// split on spaces and line breaks, a trailing empty token from a final line break is
        /// dropped, and the first token is split on space and tab. For "1234\r\n" the tokens are
        /// "1234" and "", giving rows 1 and cols 1, so "1234" goes into every cell of the active
        /// range in one ChangeCells call. Any other text is left to the grid.
        /// </summary>
        private void _usersGrid_ClipboardPaste(object sender, GridCutPasteEventArgs e)
        {
            // First, check that the clipboard data is not a bunch of words, as this is the only valid paste operation.
            DataObject dataObj = (DataObject)Clipboard.GetDataObject();
            string[] tokenizedlines = null;
            int rows = 0;
            int cols = 0;
            if (dataObj != null && dataObj.GetDataPresent(DataFormats.Text))
            {
                string pastedData = (string)dataObj.GetData(DataFormats.Text);
                tokenizedlines = pastedData.Replace("\r\n", "\n").Split(' ', '\n');
                rows = tokenizedlines.GetLength(0);
                if (rows > 0 && tokenizedlines[rows - 1].Length == 0)
                {
                    rows--;
                }

                if (rows > 0)
                {
                    string[] keysreplaced = tokenizedlines[0].Split(' ', '\t');
                    cols = keysreplaced.GetLength(0);
                }
            }

            if (rows == 1 && cols == 1)
            {
                if (!_usersGrid.Selections.Ranges.ActiveRange.IsEmpty)
                {
                    _usersGrid.ChangeCells(_usersGrid.Selections.Ranges.ActiveRange, tokenizedlines[0]);
                    // This event claims to be responsible for setting cells, but none of my clipboard operations work unless I handle this, 
                    // Presumably because I've already set the clipboard to null in the Custom Clipboard implementation. The flag being set is what
                    // informs the grid to paste based on the clipboard data rather than rely on its internal implementation.
                    e.Handled = true;
                    e.Result = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills passcode cells with random codes inside one command-stack transaction, so a single
        /// Undo reverts them all. A selection starting below the header fills rows Top to Bottom; a
        /// current cell on the header row fills every user row. Rows whose header reads "User 0"
        /// are skipped unless installer changes are allowed, and since the check uses header text
        /// it follows user 0 after a sort.
        /// </summary>
        private void generatePasscodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Syncfusion.Windows.Forms.Grid.GridCurrentCell currCell = _usersGrid.CurrentCell;
            int rowTop= _usersGrid.Selections.Ranges.ActiveRange.Top;
            int currCol = _usersGrid.Selections.Ranges.ActiveRange.Left;
            int rowBottom = _usersGrid.Selections.Ranges.ActiveRange.Bottom;
            bool enableInstallerEdits = RPSDatabase.BLL.UMMOptions.AllowChangesToInstaller;
            _usersGrid.CommandStack.BeginTrans("batch");
            _usersGrid.BeginUpdate();
            if (currCol == (int)PanelUsersColIndex.Passcode && rowTop != 0)
            {
                for (int row = rowTop; row <= rowBottom; row++)
                {
                    bool validROw = true;
                    if (!enableInstallerEdits && _usersGrid[row, 0].Text.Equals("User 0"))
                    {
                        validROw = false;
                    }
                    if (validROw)
                    {
                        _usersGrid[row, currCol].Text = GenerateRandomSixDigitPasscode();
                    }
                }

            }
            // Entire column was selected
            if (currCell.RowIndex == 0 && currCol == (int)PanelUsersColIndex.Passcode)
            {
                for (int row = 1; row <= _usersGrid.RowCount; row++)
                {
                    // Do not modify the installer user, since changing that will cause an error on save
                    bool validROw = true;
                    if (!enableInstallerEdits && _usersGrid[row, 0].Text.Equals("User 0"))
                    {
                        validROw = false;
                    }
                    if (validROw)
                    {
                        // Moving the current cell to each row before writing keeps the grid's
                        // current position on the row being filled.
                        _usersGrid.CurrentCell.MoveTo(row, currCol);
                        _usersGrid[row, currCol].Text = GenerateRandomSixDigitPasscode();
                    }
                }
            }

            _usersGrid.EndUpdate();
            _usersGrid.CommandStack.CommitTrans();
        }

        /// <summary>
        /// Draws four bytes from the system cryptographic generator, reads them as an unsigned
        /// 32-bit value and maps it into 100000..999998, since the remainder by 899999 lies in
        /// 0..899998. For example, 4000000000 % 899999 = 404444, giving 504444. The result always
        /// has six digits, so the width-6 format adds no padding.
        /// </summary>
        private static string GenerateRandomSixDigitPasscode()
        {
            byte[] randomBytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes);
            }
            int passcode = 100000 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 899999);
            return string.Format("{0,6}", passcode);
        }

        private void _usersGrid_CurrentCellAcceptedChanges(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Looks for Passcode cells on user rows, 1 through RowCount, in the changed range and
        /// passes their text to ProcessPasscodeColumn.
        /// </summary>
        private void _usersGrid_CellsChanged(object sender, GridCellsChangedEventArgs e)
        {
            GridCellsChangedEventArgs cellChangedEvent = e;
            int currentColIndex = cellChangedEvent.Range.Left;
            int currentRowIndex = cellChangedEvent.Range.Top;
            // The block involved checking if multiple cells were changed and we wanted to process each, but we couldnt reliably tell if 1 or multiple cells were changed.
            for (; currentRowIndex <= cellChangedEvent.Range.Bottom; currentRowIndex++)
            {
                for (; currentColIndex <= cellChangedEvent.Range.Right; currentColIndex++)
                {
                    if (currentColIndex == (int)PanelUsersColIndex.Passcode)
                    {
                        if (_usersGrid != null && currentRowIndex > 0 && currentRowIndex <= _usersGrid.RowCount)
                        {
                            string cellContent = _usersGrid[currentRowIndex, (int)PanelUsersColIndex.Passcode].Text;
                            ProcessPasscodeColumn(currentRowIndex, cellContent);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On a right click, finds the cell under the pointer and opens the context menu there. The
        /// selection bounds are passed along so ShowContextMenu can tell whether the click fell
        /// inside the selection.
        /// </summary>
        private void _usersGrid_MouseDown(object sender, MouseEventArgs e)
        {
            Syncfusion.Windows.Forms.Grid.GridCurrentCell currCell = _usersGrid.CurrentCell;
            if (e.Button == MouseButtons.Right)
            {
                // Figure out where the active range is, whether there are multiple selections, or just 1 cell
                int selectionStartCol = _usersGrid.Selections.Ranges.ActiveRange.Left;
                int selectionEndCol = _usersGrid.Selections.Ranges.ActiveRange.Right;
                int selectionStartRow = _usersGrid.Selections.Ranges.ActiveRange.Top;
                int selectionEndRow = _usersGrid.Selections.Ranges.ActiveRange.Bottom;
                int currentColIndex = _usersGrid.CurrentCell.ColIndex;
                int currentRowIndex = _usersGrid.CurrentCell.RowIndex;

                // PointToRowCol replaces the current-cell values read just above with the cell
                // under the pointer.
                _usersGrid.PointToRowCol(e.Location, out currentRowIndex, out currentColIndex);
                ShowContextMenu(selectionStartCol, selectionEndCol, selectionStartRow, selectionEndRow, currentColIndex, currentRowIndex, e.Location);
            }
        }

        /// <summary>
        /// Right-clicking outside the active selection drops it and moves the current cell to the
        /// clicked cell, so menu actions apply there. Inside the selection, it is kept so passcode
        /// generation can cover several rows.
        /// </summary>
        private void ShowContextMenu(int left, int right, int top, int bottom, int currentCol, int currentRow, Point location)
        {
            // If the current cell is outside the selection triangle, move the selection..
            if (currentCol < left || currentCol > right || currentRow < top || currentRow > bottom)
            {
                _usersGrid.Selections.Remove(_usersGrid.Selections.Ranges.ActiveRange);
                _usersGrid.CurrentCell.MoveTo(currentRow, currentCol);
            }
            AdjustContextMenu(currentRow, currentCol);
            _floatingMenu.Show(_usersGrid, location);
        }

        /// <summary>
        /// Hides every item, then shows the passcode item for the Passcode column. On the header
        /// row only, it also shows the separator, for the Passcode column alone, and one checkable
        /// item per column, checked when the column's width is nonzero. Items are matched by text,
        /// and i is the grid column index, as in OnClickShowColumns.
        /// </summary>
        private void AdjustContextMenu(int rowIndex, int colIndex)
        {
            // Hide all the items by default, and just show the ones we want
            foreach (var item in _floatingMenu.Items)
            {
                ToolStripItem menuItem = (ToolStripItem)item;
                menuItem.Visible = false;
            }

            if (rowIndex == 0)
            {
                if (colIndex == (int)PanelUsersColIndex.Passcode)
                {
                    generatePasscodeToolStripMenuItem.Visible = true;
                    _menuItemSeparator.Visible = true;
                }
                int i = 1;
                foreach (string col in PanelUsersColumns)
                {
                    foreach (ToolStripItem menuItem in _floatingMenu.Items)
                    {
                        if (menuItem.Text.Equals(col))
                        {
                            menuItem.Visible = true;
                            if (_usersGrid.ColWidths[i] == 0)
                            {
                                ((ToolStripMenuItem)menuItem).Checked = false;
                            }
                            else
                            {
                                ((ToolStripMenuItem)menuItem).Checked = true;
                            }
                        }
                    }
                    i++;
                }
            }
            else
            {
                if (colIndex == (int)PanelUsersColIndex.Passcode)
                {
                    generatePasscodeToolStripMenuItem.Visible = true;
                }
            }
        }

        #region -----Misc-----

        /// <summary>
        /// Sorts all rows by one column, toggling direction on repeated clicks of the same header.
        /// An open edit is ended first so the edited value takes part in the sort. The direction is
        /// stored in the header cell's Tag: no tag or Descending gives Ascending, and Ascending
        /// gives Descending. Column 0 is sorted with GridUserItemCompare, and other columns use the
        /// grid's default ordering.
        /// </summary>
        public void SortCol(int col)
        {
            // Stop editing if we are currently editing a cell
            if (_usersGrid.CurrentCell.IsEditing)
            {
                _usersGrid.CurrentCell.EndEdit();
            }

            Syncfusion.Windows.Forms.Grid.GridStyleInfo styleInfo = new Syncfusion.Windows.Forms.Grid.GridStyleInfo();
            styleInfo.Tag = "";

            // The loop returns at most one other header, the first found with the sort header
            // type, to the plain Header type.
            for (int i = 1; i <= _usersGrid.ColCount; i++)//set all the other column headers to standard
            {
                if (i != col && _usersGrid[0, i].CellType == "ColumnHeaderCell")
                {
                    _usersGrid[0, i].CellType = "Header";
                    break;
                }
            }
            _usersGrid[0, col].CellType = "ColumnHeaderCell";//set the clicked column header to the right celltype
            ListSortDirection newSortDirection = ListSortDirection.Ascending;//default

            if ((_usersGrid[0, col].HasTag) && ((ListSortDirection)_usersGrid[0, col].Tag == ListSortDirection.Ascending))
                newSortDirection = ListSortDirection.Descending;
            _usersGrid[0, col].Tag = newSortDirection;

            // Actually do the sort and refresh
            if (col == 0)
            {
                _usersGrid.Data.SortByColumn(col, newSortDirection, new GridComparator.GridUserItemCompare());
            }
            else
            {
                _usersGrid.Data.SortByColumn(col, newSortDirection);
            }
            _usersGrid.Refresh();
        }

        
        #endregion

        /// <summary>
        /// The only push-button cells are in the Authorities column, so a button click opens the
        /// authorities dialog for that row; ShowAreaAuthoritiesDialogBox checks the column again.
        /// </summary>
        private void _usersGrid_CellButtonClicked(object sender, GridCellButtonClickedEventArgs e)
        {
            int col = e.ColIndex;
            int row = e.RowIndex;
            ShowAreaAuthoritiesDialogBox(col, row);
        }

        /// <summary>
        /// Opens the area authority editor for the user in currentRow when the cell is in the
        /// Authorities column. The user number comes from the row header: "User 12" splits into two
        /// parts and gives 12. A header that does not split into exactly two parts leaves -1 and
        /// nothing opens, while a non-numeric second part gives 0, because TryParse sets its output
        /// to 0 on failure.
        /// </summary>
        private void ShowAreaAuthoritiesDialogBox(int currentCol, int currentRow)
        {
            if (currentCol == (int)PanelUsersColIndex.Authorities && currentRow > 0)
            {
                string userDescription = _usersGrid[currentRow, 0].Text;
                int userNum = -1;
                char[] delimiter = new char[] { ' ' };
                string[] userDescArray = userDescription.Split(delimiter);
                if (userDescArray.Count() == 2)
                {
                    int.TryParse(userDescArray[1], out userNum);
                }
                if (userNum != -1)
                {
                    Forms.AreaAuthoritiesDlg authForm = new Forms.AreaAuthoritiesDlg();
                    authForm.Panel = _panelName;
                    // The current levels are parsed from the tip text, which holds the authorities
                    // string rather than the button's caption.
                    authForm.AreaAuthorityLevels = UMM.Audit.AuditRPS.ExtractAreaAuthorities(_usersGrid[currentRow, (int)PanelUsersColIndex.Authorities].CellTipText);
                    if (_areaNames != null && _areaNames.Count() > 0)
                    {
                        authForm.AreaNames = _areaNames;
                    }
                    
                    authForm.UserNumber = userNum;
                    // The current cell moves one column left, onto User Group, and the whole row
                    // is selected, so the user stays highlighted while the modal dialog is open.
                    _usersGrid.CurrentCell.MoveTo(currentRow, currentCol - 1);
                    _usersGrid.Selections.Clear();
                    _usersGrid.Selections.Add(GridRangeInfo.Row(currentRow));
                    authForm.ReadOnly = false;
                    if (authForm.ShowDialog() == DialogResult.OK)
                    {
                        string newAuthorityString = UMM.Audit.AuditRPS.BuildAreaAuthorityString(authForm.AreaAuthorityLevels);
                        // On OK the rebuilt authorities string replaces the tip text, where the
                        // next opening of the dialog reads it; Cancel leaves it as it was.
                        _usersGrid[currentRow, (int)PanelUsersColIndex.Authorities].CellTipText = newAuthorityString;
                    }
                }
            }
        }

        /// <summary>
        /// A left click on the header row clears the selection and sorts by that column, column 0
        /// included, which sorts by the row headers.
        /// </summary>
        private void _usersGrid_CellClick(object sender, GridCellClickEventArgs e)
        {
            if (e.RowIndex == 0
                && e.ColIndex >= 0
                && e.MouseEventArgs.Button == MouseButtons.Left)
            {
                _usersGrid.Selections.Clear();
                SortCol(e.ColIndex);
            }
        }


        /// <summary>
        /// Records operator resizes in ColumnWidths. Width 0 stores the negated old width, marking
        /// the column hidden while keeping its size, and any other width is stored as it is. For
        /// example, hiding a 120-wide column stores -120; showing it again from the menu sets width
        /// 120 and stores 120. Nothing is stored while SetColumnWidths runs or for a column past
        /// the end of the list.
        /// </summary>
        private void _usersGrid_ColWidthsChanged(object sender, GridRowColSizeChangedEventArgs e)
        {
            int col = e.From;
            string widthChanged = string.Format("_usersGrid_ColWidthsChanged. Column [{0}] from {1} to {2}", col, e.SavedValues[0], _usersGrid.ColWidths[col]);
            if ( ColumnWidths != null )
            {
                InitializeColWidthSettings();
                if (!_settingInitialColumnWidths && col < ColumnWidths.Count()) 
                {
                    if ( _usersGrid.ColWidths[col] == 0 )
                    {
                        ColumnWidths[col] = -ColumnWidths[col];
                    }
                    else
                    {
                        ColumnWidths[col] = _usersGrid.ColWidths[col];
                    }
                }
            }
                
        }

        /// <summary>
        /// Seeds an empty ColumnWidths with the grid's current widths for columns 0..ColCount,
        /// which is 11 entries with ten headers, so later code can index any column. ColumnWidths
        /// must be set, because calling Count on a null list throws.
        /// </summary>
        private void InitializeColWidthSettings()
        {
            if (ColumnWidths.Count() == 0)
            {
                int[] colWidths = new int[_usersGrid.ColCount+1];
                for (int i = 0; i < colWidths.Length; i++)
                {
                    colWidths[i] = _usersGrid.ColWidths[i];
                }
                ColumnWidths.AddRange(colWidths);
            }
        }
        /// <summary>
        /// Replaces the grid's own hide with width 0, so hidden columns follow the zero-width
        /// convention used by the menu and ColumnWidths.
        /// </summary>
        private void _usersGrid_ColsHiding(object sender, GridRowColHidingEventArgs e)
        {
            int col = e.From;
            string widthChanged = string.Format("_usersGrid_ColsHiding. Column [{0}] to {1}", col,  _usersGrid.ColWidths[col]);
            e.Cancel = true;
            _usersGrid.ColWidths[col] = 0;
        }

        /// <summary>
        /// Focuses the Select Panel button and makes it the main window's accept button, so
        /// pressing Enter opens panel selection while this control is active.
        /// </summary>
        private void PanelUsersControl_Enter(object sender, EventArgs e)
        {
            _selectBtn.Focus();
            if (MainWindow != null)
            {
                this.MainWindow.AcceptButton = _selectBtn;
            }
        }

        /// <summary>
        /// Saves only after the audit passes and, when mapped users changed, the operator confirms.
        /// </summary>
        private void _btnSave_Click(object sender, EventArgs e)
        {
            HashSet<int> changedRows = null;
            // Only an audit Success goes on to save. Fail and NothingToAudit only show a message.
            // changedRows holds grid row indexes, not user numbers; MappingsNotCompromised
            // reads the user number from each row's header.
            switch (AuditOK(out changedRows))
            {
                case UMM.Audit.AuditRPS.AuditResult.Success:
                    if (MappingsNotCompromised(changedRows))
                    {
                        SavePanelUserChangesToDB();
                        // After a save, other controls are told through UMMEvents that user
                        // mappings may need refreshing, so UMMEvents must be set.
                        SendShowInUserMappingEvent();
                    }
                    break;
                case UMM.Audit.AuditRPS.AuditResult.Fail:
                    MessageBox.Show("Changes were made to Users which are invalid. Please view Audit results to correct those changes.", "Audit Errors", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case UMM.Audit.AuditRPS.AuditResult.NothingToAudit:
                    MessageBox.Show("No changes were made to any Users on this panel. There is nothing to save.", "No User Changes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                default:
                    break;
            }
        }

        private void SendShowInUserMappingEvent()
        {
            UMM.EventObjects.UserMappingEvent oneEvent = new UMM.EventObjects.UserMappingEvent();
            oneEvent.EventType = UserMappingEventEnum.Update;
            UMMEvents.ThrowGenericEvent(oneEvent);
        }

        /// <summary>
        /// For each changed row marked as mapped, compares the grid's passcode and user name with
        /// the loaded panel user and lists each difference, writing blanks as "&lt;blank&gt;". It
        /// returns true when there are none, or when the operator clicks OK on the warning; Cancel
        /// returns false, and the save is skipped.
        /// </summary>
        private bool MappingsNotCompromised(HashSet<int> changedRows)
        {
            bool mapsNotConpromised = true;
            StringBuilder sb = new StringBuilder();
            if (changedRows != null && changedRows.Count > 0)
            {
                foreach (int row in changedRows)
                {
                    // Is this user currently mapped.
                    if (_usersGrid[row, (int)PanelUsersColIndex.Mapped].Text.Equals(MAPPED_ROW))
                    {
                        string newPasscode = _usersGrid[row, (int)PanelUsersColIndex.Passcode].Text;
                        string newUserName = _usersGrid[row, (int)PanelUsersColIndex.UserName].Text;

                        // The user number is read from the "User n" row header rather than from
                        // the row index, so the right panel user is compared after a sort.
                        int userNumber = int.Parse(_usersGrid[row, 0].Text.Split(' ')[1]);
                        BasePanel.PanelAbstractions.RPSUser currentPanelUser = _currentPanel.GetUser(userNumber);
                        string changedUserConflictLog = string.Empty;
                        if ( !currentPanelUser.Passcode.Equals(newPasscode) )
                        {

                            string oldprop = currentPanelUser.Passcode;
                            string newprop = newPasscode;
                            if (string.IsNullOrWhiteSpace(oldprop))
                            {
                                oldprop = "<blank>";
                            }
                            if (string.IsNullOrWhiteSpace(newprop))
                            {
                                newprop = "<blank>";
                            }
                            mapsNotConpromised = false;
                            changedUserConflictLog = String.Format("Passcode for the mapped User {0} was changed from {1} to {2}.\r\n", userNumber, oldprop, newprop);
                            sb.Append(changedUserConflictLog);
                        }
                        if ( !currentPanelUser.UserNameFirstLanguage.Equals(newUserName) )
                        {
                            string oldprop = currentPanelUser.UserNameFirstLanguage;
                            string newprop = newUserName;
                            if (string.IsNullOrWhiteSpace(oldprop))
                            {
                                oldprop = "<blank>";
                            }
                            if (string.IsNullOrWhiteSpace(newprop))
                            {
                                newprop = "<blank>";
                            }
                            mapsNotConpromised = false;
                            changedUserConflictLog = String.Format("User Name for the mapped User {0} was changed from {1} to {2}.\r\n", userNumber, oldprop, newprop);
                            sb.Append(changedUserConflictLog);
                        }
                    }
                }
            }
            if ( !mapsNotConpromised)
            {
                string msg = $"Changes were made to Users that are currently mapped. Saving these changes may break those mapped relations. Click OK to Save.\r\nChanges:\r\n";
                msg = msg + sb.ToString();
                if (MessageBox.Show(msg, "Mapping Conflict", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    mapsNotConpromised = true;
                }

            }
            return mapsNotConpromised;
        }

        /// <summary>
        /// Writes edited users back to the panel and logs each changed field. Each grid row is
        /// taken as the panel user its row header names, even after a sort, and rows past MaxUsers
        /// are never read. The PIF is rebuilt and stored once, after all rows, and only when at
        /// least one user differed.
        /// </summary>
        private void SavePanelUserChangesToDB()
        {
            int maxUsers = 0;
            int gridRowCount = _usersGrid.RowCount;
            List<int> changedUsers = new List<int>();
            bool panelChanged = false;
            // Get field info for the current panel type
            string firstLanguage = string.Empty;
            string secondLanguage = string.Empty;
            if (!string.IsNullOrWhiteSpace(_panelName) && _currentPanel != null)
            {
                BasePanel.PanelAbstractions.PanelAttributes panelAtts = _currentPanel.GetAttributes();
                maxUsers = panelAtts.MaxUsers;
                int passcodeLength = panelAtts.PasscodeLength;
                BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes currentCardDataType = panelAtts.CardDataType;

                // Go Through each user in the grid check the related User object it see if the user inside the grid was changed
                firstLanguage = _currentPanel.GetUser(0).FirstLanguage;
                secondLanguage = _currentPanel.GetUser(0).SecondLanguage;

                for (int row = 1; row <= gridRowCount && row - 1 < maxUsers; row++)
                {
                    // Builds a user from the row's cells for the panel's card type; CompareObjects
                    // then reports differing fields, ignoring the two language-name fields, which
                    // have no grid column.
                    BasePanel.PanelAbstractions.RPSUser updatedUser = UMM.Audit.AuditRPS.CreatePanelUserUserFromRow(row, _usersGrid, panelAtts.CardDataType);
                    int userNumber = int.Parse(_usersGrid[row, 0].Text.Split(' ')[1]);
                    BasePanel.PanelAbstractions.RPSUser currentUser = _currentPanel.GetUser(userNumber);
                    if (updatedUser != null && currentUser != null)
                    {
                        BasePanel.Utils.CompareObjects objComp = new BasePanel.Utils.CompareObjects()
                        {
                            MaxDifferences = 10000,
                            ElementsToIgnore = { "FirstLanguage", "SecondLanguage" }
                        };
                        objComp.Compare(updatedUser, currentUser);

                        if (objComp.Differences.Count != 0)
                        {
                            changedUsers.Add(row);
                            panelChanged = true;

                            // The database write happens once, after the loop, through SetPif.
                            _currentPanel.SetUser(userNumber, updatedUser);

                            // CheckForChanges compares each logged field separately and writes one
                            // change-log entry per differing field, so one user can produce
                            // several entries.
                            string currentLanguage = GetLanguageString(currentUser.Language, firstLanguage, secondLanguage);
                            string updatedLanguage = GetLanguageString(updatedUser.Language, firstLanguage, secondLanguage);
                            CheckForChanges(_panelName, userNumber.ToString(), "User Name", currentUser.UserNameFirstLanguage, updatedUser.UserNameFirstLanguage);
                            CheckForChanges(_panelName, userNumber.ToString(), "Passcode", currentUser.Passcode, updatedUser.Passcode);
                            CheckForChanges(_panelName, userNumber.ToString(), "User Group", currentUser.UserGroup.ToString(), updatedUser.UserGroup.ToString());
                            CheckForChanges(_panelName, userNumber.ToString(), "User Language", currentLanguage, updatedLanguage);
                            CheckForChanges(_panelName, userNumber.ToString(), "Site Code", currentUser.SiteCode.ToString(), updatedUser.SiteCode.ToString());
                            CheckForChanges(_panelName, userNumber.ToString(), "Remote Access", currentUser.RemoteAccess.ToString(), updatedUser.RemoteAccess.ToString());

                            string currentCardData = string.Empty;
                            string updatedCardData = string.Empty;
                            // For Wiegand with site code, the 37-bit maximum stands for no card;
                            // other types use BLANK_CARD_DATA. Either marker is logged as empty
                            // text, so a card added to an empty slot logs "" to "12345".
                            if (currentCardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.WiegandWithSiteCode)
                            {
                                if (currentUser.AccessCode != UMM.Audit.AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX)
                                {
                                    currentCardData = currentUser.AccessCode.ToString();
                                }
                                if (updatedUser.AccessCode != UMM.Audit.AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX)
                                {
                                    updatedCardData = updatedUser.AccessCode.ToString();
                                }
                            }
                            else
                            {
                                if (currentUser.AccessCode != BLANK_CARD_DATA)
                                {
                                    currentCardData = currentUser.AccessCode.ToString();
                                }
                                if (updatedUser.AccessCode != BLANK_CARD_DATA)
                                {
                                    updatedCardData = updatedUser.AccessCode.ToString();
                                }
                            }
                            CheckForChanges(_panelName, userNumber.ToString(), "Card Data", currentCardData, updatedCardData);
                            // Keyfob entries take their label from the current header text, which
                            // depends on the panel's wireless type.
                            CheckForChanges(_panelName, userNumber.ToString(), PanelUsersColumns[(int)PanelUsersColIndex.WirelessKeyfob - 1], currentUser.KeyFob, updatedUser.KeyFob);
                        }
                    }
                }
                if (panelChanged)
                {
                    // Its OK to do this for Classic and Universal panels. They will ignore the FromPIF field tokens they do not know about
                    _currentPanel.Items.ToPIF();
                    // And then save FromPIF fields to individual parameters to make the panel changes
                    _currentPanel.DBSource.SetPif( _currentPanel.Items.RawPIF,_currentPanel.Account);
                }
            }

        }

        /// <summary>
        /// Compares two values after trimming; "1234 " and "1234" count as equal, and a null on
        /// either side logs nothing. A difference writes a change-log row credited to UMMOperator
        /// with the current time and raises a history event. userNumber is parsed back to an int
        /// for ItemIndex, and a non-numeric value gives 0. Returns whether an entry was written.
        /// </summary>
        private bool CheckForChanges(string account, string userNumber, string propertyName, string value1, string value2)
        {
            bool valueChanged = false;
            if (value1 != null && value2 != null && !value1.Trim().Equals(value2.Trim()))
            {
                int userNum = -1;
                int.TryParse(userNumber, out userNum);
                RPSDatabase.BLL.DTO.UMMChangeLogDTO changeLogEntry = new RPSDatabase.BLL.DTO.UMMChangeLogDTO();
                changeLogEntry.ChangedBy = this.UMMOperator;
                changeLogEntry.PanelName = account;
                changeLogEntry.ItemChanged = "User";
                changeLogEntry.ItemIndex = userNum;
                changeLogEntry.PropertyChanged = propertyName;
                changeLogEntry.PropertyIndex = -1;   // no property index needed
                changeLogEntry.FromValue = value1;
                changeLogEntry.ToValue = value2;
                changeLogEntry.TimeOfChange = DateTime.Now;
                RPSDatabase.BLL.UMMChangeLogger.Add(changeLogEntry);

                UMMEvents.ThrowHistoryEvent(changeLogEntry);
                valueChanged = true;
            }
            return valueChanged;
        }

        /// <summary>
        /// Runs the panel users audit on the grid against the loaded panel, announcing its start
        /// through UMMEvents. changedRows comes from the audit and holds grid row indexes. Any
        /// result other than Success plays the exclamation sound.
        /// </summary>
        private UMM.Audit.AuditRPS.AuditResult AuditOK( out HashSet<int> changedRows )
        {
            Cursor.Current = Cursors.WaitCursor;
            UMMEvents.ThrowAuditEvent(-1, "Start Audit for Users on panel " + _panelName, AuditEventEnum.Starting);
            UMM.Audit.AuditRPS audit = new UMM.Audit.AuditRPS();
            audit.DB = this.DB;
            audit.UMMEvents = this.UMMEvents;
            audit.PanelType = _currentPanelType;
            UMM.Audit.AuditRPS.AuditResult auditResult = audit.PerformPanelUsersAudit(_usersGrid, _currentPanel, _panelName, out changedRows );
            if (auditResult != UMM.Audit.AuditRPS.AuditResult.Success )
            {
                System.Media.SystemSounds.Exclamation.Play();
            }
            Cursor.Current = Cursors.Default;
            return auditResult;
        }

        private void _usersGrid_CurrentCellValidating(object sender, CancelEventArgs e)
        {

        }

        private void _usersGrid_CurrentCellValidateString(object sender, GridCurrentCellValidateStringEventArgs e)
        {

        }

        private void _usersGrid_CellsChanging(object sender, GridCellsChangingEventArgs e)
        {

        }

        /// <summary>
        /// While a cell editor has focus, its MouseUp is routed to
        /// _UsersGridCellHasFocus_MouseDown, so right-clicks inside the editor still open the
        /// context menu. Removing the handler on focus loss keeps handlers from stacking, since an
        /// equal delegate for the same method is removed.
        /// </summary>
        private void _usersGrid_CurrentCellControlGotFocus(object sender, ControlEventArgs e)
        {
            e.Control.MouseUp += new MouseEventHandler(_UsersGridCellHasFocus_MouseDown);
        }

        private void _usersGrid_CurrentCellControlLostFocus(object sender, ControlEventArgs e)
        {
            e.Control.MouseUp -= new MouseEventHandler(_UsersGridCellHasFocus_MouseDown);
        }

        /// <summary>
        /// Takes the cursor's screen position and converts it to grid coordinates, because the
        /// event's own position is relative to the editor control, not the grid.
        /// </summary>
        private void _UsersGridCellHasFocus_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Figure out where the active range is, whether there are multiple selections, or just 1 cell
                int startCol_Sel = _usersGrid.Selections.Ranges.ActiveRange.Left;
                int endCol_Sel = _usersGrid.Selections.Ranges.ActiveRange.Right;
                int startRow_Sel = _usersGrid.Selections.Ranges.ActiveRange.Top;
                int endRow_Sel = _usersGrid.Selections.Ranges.ActiveRange.Bottom;
                int currColIndex = _usersGrid.CurrentCell.ColIndex;
                int currRowIndex = _usersGrid.CurrentCell.RowIndex;

                Point mousePos = _usersGrid.PointToClient(Cursor.Position);
                _usersGrid.PointToRowCol(mousePos, out currRowIndex, out currColIndex);
                ShowContextMenu(startCol_Sel, endCol_Sel, startRow_Sel, endRow_Sel, currColIndex, currRowIndex, mousePos);
            }
        }

        /// <summary>
        /// Delete is swallowed so it does not clear cells. Space opens the authorities dialog,
        /// which does nothing outside the Authorities column.
        /// </summary>
        private void _usersGrid_KeyDown(object sender, KeyEventArgs e)
        {
            _UMMLog.Debug(string.Format("_AcctAndUsersGrid_KeyDown"));
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Space)
            {
                GridCurrentCell currCell = _usersGrid.CurrentCell;
                ShowAreaAuthoritiesDialogBox(currCell.ColIndex, currCell.RowIndex);
            }

        }

        private void _usersGrid_RowHeightsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            // Row heights are fixed, so every resize is cancelled.
            e.Cancel = true;
        }

        private void _usersGrid_ColWidthsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            // Prevent row headers from being resized to 0 width.
            if (e.From == 0)
            {
                // A width under 20 is raised to 20, so dragging the row header column to 5 gives
                // 20. Other columns can take any width, including 0.
                if (e.Values != null && e.Values.Length > 0)
                {
                    if (e.Values[0] < 20)
                    {
                        e.Values[0] = 20;
                    }
                }
                else
                {
                    e.Cancel = true; // Cannot iterpret value, just ignore event.
                }
            }
        }

        /// <summary>
        /// Pasting into whole-row selections is refused. A selection of only the row header column,
        /// or one spanning several columns, beeps and sets Result true with Handled false, leaving
        /// the grid's own handling in place. A selection within one data column passes through
        /// untouched.
        /// </summary>
        private void _usersGrid_ClipboardCanPaste(object sender, GridCutPasteEventArgs e)
        {
       
            if (_usersGrid.Selections.Ranges.ActiveRange.IsRows)
            {
                e.Handled = true;
                e.Result = false;
            }
            else
            {
                int selectionStartRow = _usersGrid.Selections.Ranges.ActiveRange.Top;
                int selectionEndRow = _usersGrid.Selections.Ranges.ActiveRange.Bottom;
                int selectionStartCol = _usersGrid.Selections.Ranges.ActiveRange.Left;
                int selectionEndCol = _usersGrid.Selections.Ranges.ActiveRange.Right;
                if ((selectionStartCol == 0 && selectionEndCol == 0) || selectionStartCol != selectionEndCol)
                {
                    System.Console.Beep();
                    e.Handled = false;
                    e.Result = true;
                }
            }
        }

        private void _usersGrid_PasteCellText(object sender, GridPasteCellTextEventArgs e)
        {
            // A paste into a read-only cell is cancelled cell by cell, so locked cells such as the
            // installer row keep their values.
            if (e.Style.ReadOnly)
            {
                e.Cancel = true;
            }
        }

        private void _floatingMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        private void _usersGrid_CurrentCellKeyDown(object sender, KeyEventArgs e)
        {
            _UMMLog.Debug(string.Format("_usersGrid_CurrentCellKeyDown"));
            // Space in an active cell opens the authorities dialog, as the grid KeyDown handler
            // does.
            if (e.KeyCode == Keys.Space)
            {
                GridCurrentCell currCell = _usersGrid.CurrentCell;
                ShowAreaAuthoritiesDialogBox(currCell.ColIndex, currCell.RowIndex);
            }
        }

        /// <summary>
        /// Unlocks the current panel and clears the grid and panel info
        /// </summary>
        internal void Clear()
        {
            UnlockPanel();
            // _panelName keeps its value here, so later database status events can still reload
            // that panel.
            _usersGrid.RowCount = 0;
            _nameLbl.Text = string.Empty;
        }
        #endregion

        #region Misc Utility Methods
        /// <summary>
        /// Checks types of the panel we are working on to determine if wiegand code needs to be converted to GV3
        /// </summary>
        /// <returns>Returns true if panel requires GV3 wiegand codes</returns>
        private bool RequireGV3Format()
        {
            bool machineStatus = false;
            switch (_currentPanelType)
            {
                case BasePanel.Enums.RPSEnums.DBPanelTypes.UNC32panel:
                case BasePanel.Enums.RPSEnums.DBPanelTypes.UNC50panel:
                case BasePanel.Enums.RPSEnums.DBPanelTypes.CivpHCe:
                case BasePanel.Enums.RPSEnums.DBPanelTypes.CivpFull:
                case BasePanel.Enums.RPSEnums.DBPanelTypes.CivfHCe:
                case BasePanel.Enums.RPSEnums.DBPanelTypes.CivfFull:
                    machineStatus = true;
                    break;
                default: machineStatus = false; break;
            }
            return machineStatus;
        }
        #endregion

        #region Auto Generated Code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposing the components container also disposes the context menu, which the designer
        /// created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle1 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle2 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle3 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle4 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            this._AAndUSplitter = new Syncfusion.Windows.Forms.Tools.SplitContainerAdv();
            this._btnSave = new System.Windows.Forms.Button();
            this._nameLbl = new System.Windows.Forms.Label();
            this._selectBtn = new System.Windows.Forms.Button();
            this._usersGrid = new Syncfusion.Windows.Forms.Grid.GridControl();
            this.autoCompleteDataColumnInfo1 = new Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo("Account", 80, true);
            this.autoCompleteDataColumnInfo2 = new Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo("Type", 80, true);
            this.autoCompleteDataColumnInfo3 = new Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo("Location", 120, true);
            this.autoCompleteDataColumnInfo4 = new Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo("Description", 120, true);
            this._floatingMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.generatePasscodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._menuItemSeparator = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this._AAndUSplitter)).BeginInit();
            this._AAndUSplitter.Panel1.SuspendLayout();
            this._AAndUSplitter.Panel2.SuspendLayout();
            this._AAndUSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._usersGrid)).BeginInit();
            this._floatingMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // _AAndUSplitter
            // 
            this._AAndUSplitter.BeforeTouchSize = 1;
            this._AAndUSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AAndUSplitter.FixedPanel = Syncfusion.Windows.Forms.Tools.Enums.FixedPanel.Panel1;
            this._AAndUSplitter.IsSplitterFixed = true;
            this._AAndUSplitter.Location = new System.Drawing.Point(0, 0);
            this._AAndUSplitter.Name = "_AAndUSplitter";
            this._AAndUSplitter.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // _AAndUSplitter.Panel1
            // 
            this._AAndUSplitter.Panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this._AAndUSplitter.Panel1.Controls.Add(this._btnSave);
            this._AAndUSplitter.Panel1.Controls.Add(this._nameLbl);
            this._AAndUSplitter.Panel1.Controls.Add(this._selectBtn);
            // 
            // _AAndUSplitter.Panel2
            // 
            this._AAndUSplitter.Panel2.Controls.Add(this._usersGrid);
            this._AAndUSplitter.Size = new System.Drawing.Size(764, 287);
            this._AAndUSplitter.SplitterDistance = 25;
            this._AAndUSplitter.SplitterWidth = 1;
            this._AAndUSplitter.TabIndex = 0;
            // 
            // _btnSave
            // 
            this._btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnSave.Location = new System.Drawing.Point(649, 1);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size(95, 23);
            this._btnSave.TabIndex = 39;
            this._btnSave.Text = "Save Changes";
            this._btnSave.UseVisualStyleBackColor = true;
            this._btnSave.Click += new System.EventHandler(this._btnSave_Click);
            // 
            // _nameLbl
            // 
            this._nameLbl.AutoSize = true;
            this._nameLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._nameLbl.Location = new System.Drawing.Point(137, 7);
            this._nameLbl.MinimumSize = new System.Drawing.Size(13, 13);
            this._nameLbl.Name = "_nameLbl";
            this._nameLbl.Size = new System.Drawing.Size(13, 13);
            this._nameLbl.TabIndex = 38;
            // 
            // _selectBtn
            // 
            this._selectBtn.Location = new System.Drawing.Point(22, 1);
            this._selectBtn.Name = "_selectBtn";
            this._selectBtn.Size = new System.Drawing.Size(109, 23);
            this._selectBtn.TabIndex = 1;
            this._selectBtn.Text = "Select Panel...";
            this._selectBtn.UseVisualStyleBackColor = true;
            this._selectBtn.Click += new System.EventHandler(this._selectBtn_Click);
            // 
            // _usersGrid
            // 
            gridBaseStyle1.Name = "Header";
            gridBaseStyle1.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle1.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle1.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle1.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle1.StyleInfo.CellType = "Header";
            gridBaseStyle1.StyleInfo.Font.Bold = true;
            gridBaseStyle1.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            gridBaseStyle1.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            gridBaseStyle2.Name = "Standard";
            gridBaseStyle2.StyleInfo.Font.Facename = "Tahoma";
            gridBaseStyle2.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Window);
            gridBaseStyle3.Name = "Column Header";
            gridBaseStyle3.StyleInfo.BaseStyle = "Header";
            gridBaseStyle3.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            gridBaseStyle4.Name = "Row Header";
            gridBaseStyle4.StyleInfo.BaseStyle = "Header";
            gridBaseStyle4.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            gridBaseStyle4.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.ForwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            this._usersGrid.BaseStylesMap.AddRange(new Syncfusion.Windows.Forms.Grid.GridBaseStyle[] {
            gridBaseStyle1,
            gridBaseStyle2,
            gridBaseStyle3,
            gridBaseStyle4});
            this._usersGrid.ColWidthEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridColWidth[] {
            new Syncfusion.Windows.Forms.Grid.GridColWidth(0, 35)});
            this._usersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._usersGrid.ExcelLikeCurrentCell = true;
            this._usersGrid.ExcelLikeSelectionFrame = true;
            this._usersGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this._usersGrid.Location = new System.Drawing.Point(0, 0);
            this._usersGrid.Name = "_usersGrid";
            this._usersGrid.Properties.ForceImmediateRepaint = false;
            this._usersGrid.Properties.MarkColHeader = true;
            this._usersGrid.Properties.MarkRowHeader = true;
            this._usersGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._usersGrid.RowHeightEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridRowHeight[] {
            new Syncfusion.Windows.Forms.Grid.GridRowHeight(0, 25)});
            this._usersGrid.SerializeCellsBehavior = Syncfusion.Windows.Forms.Grid.GridSerializeCellsBehavior.IncludeValues;
            this._usersGrid.Size = new System.Drawing.Size(764, 261);
            this._usersGrid.SmartSizeBox = false;
            this._usersGrid.TabIndex = 0;
            this._usersGrid.UseRightToLeftCompatibleTextBox = true;
            this._usersGrid.CellsChanged += new Syncfusion.Windows.Forms.Grid.GridCellsChangedEventHandler(this._usersGrid_CellsChanged);
            this._usersGrid.CellsChanging += new Syncfusion.Windows.Forms.Grid.GridCellsChangingEventHandler(this._usersGrid_CellsChanging);
            this._usersGrid.PasteCellText += new Syncfusion.Windows.Forms.Grid.GridPasteCellTextEventHandler(this._usersGrid_PasteCellText);
            this._usersGrid.RowHeightsChanging += new Syncfusion.Windows.Forms.Grid.GridRowColSizeChangingEventHandler(this._usersGrid_RowHeightsChanging);
            this._usersGrid.ColWidthsChanged += new Syncfusion.Windows.Forms.Grid.GridRowColSizeChangedEventHandler(this._usersGrid_ColWidthsChanged);
            this._usersGrid.ColWidthsChanging += new Syncfusion.Windows.Forms.Grid.GridRowColSizeChangingEventHandler(this._usersGrid_ColWidthsChanging);
            this._usersGrid.ColsHiding += new Syncfusion.Windows.Forms.Grid.GridRowColHidingEventHandler(this._usersGrid_ColsHiding);
            this._usersGrid.ClipboardCanPaste += new Syncfusion.Windows.Forms.Grid.GridCutPasteEventHandler(this._usersGrid_ClipboardCanPaste);
            this._usersGrid.ClipboardPaste += new Syncfusion.Windows.Forms.Grid.GridCutPasteEventHandler(this._usersGrid_ClipboardPaste);
            this._usersGrid.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this._usersGrid_CellButtonClicked);
            this._usersGrid.CurrentCellChanged += new System.EventHandler(this._usersGrid_CurrentCellChanged);
            this._usersGrid.CurrentCellValidating += new System.ComponentModel.CancelEventHandler(this._usersGrid_CurrentCellValidating);
            this._usersGrid.CurrentCellAcceptedChanges += new System.ComponentModel.CancelEventHandler(this._usersGrid_CurrentCellAcceptedChanges);
            this._usersGrid.CurrentCellControlGotFocus += new System.Windows.Forms.ControlEventHandler(this._usersGrid_CurrentCellControlGotFocus);
            this._usersGrid.CurrentCellControlLostFocus += new System.Windows.Forms.ControlEventHandler(this._usersGrid_CurrentCellControlLostFocus);
            this._usersGrid.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this._usersGrid_CellClick);
            this._usersGrid.CurrentCellValidateString += new Syncfusion.Windows.Forms.Grid.GridCurrentCellValidateStringEventHandler(this._usersGrid_CurrentCellValidateString);
            this._usersGrid.CurrentCellKeyDown += new System.Windows.Forms.KeyEventHandler(this._usersGrid_CurrentCellKeyDown);
            this._usersGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._usersGrid_KeyDown);
            this._usersGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this._usersGrid_MouseDown);
            // 
            // autoCompleteDataColumnInfo1
            // 
            this.autoCompleteDataColumnInfo1.ColumnHeaderText = "Account";
            this.autoCompleteDataColumnInfo1.ImageColumn = false;
            this.autoCompleteDataColumnInfo1.MatchingColumn = true;
            this.autoCompleteDataColumnInfo1.MinColumnWidth = 80;
            this.autoCompleteDataColumnInfo1.Visible = true;
            // 
            // autoCompleteDataColumnInfo2
            // 
            this.autoCompleteDataColumnInfo2.ColumnHeaderText = "Type";
            this.autoCompleteDataColumnInfo2.ImageColumn = false;
            this.autoCompleteDataColumnInfo2.MatchingColumn = false;
            this.autoCompleteDataColumnInfo2.MinColumnWidth = 80;
            this.autoCompleteDataColumnInfo2.Visible = true;
            // 
            // autoCompleteDataColumnInfo3
            // 
            this.autoCompleteDataColumnInfo3.ColumnHeaderText = "Location";
            this.autoCompleteDataColumnInfo3.ImageColumn = false;
            this.autoCompleteDataColumnInfo3.MatchingColumn = false;
            this.autoCompleteDataColumnInfo3.MinColumnWidth = 120;
            this.autoCompleteDataColumnInfo3.Visible = true;
            // 
            // autoCompleteDataColumnInfo4
            // 
            this.autoCompleteDataColumnInfo4.ColumnHeaderText = "Description";
            this.autoCompleteDataColumnInfo4.ImageColumn = false;
            this.autoCompleteDataColumnInfo4.MatchingColumn = false;
            this.autoCompleteDataColumnInfo4.MinColumnWidth = 120;
            this.autoCompleteDataColumnInfo4.Visible = true;
            // 
            // _floatingMenu
            // 
            this._floatingMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generatePasscodeToolStripMenuItem,
            this._menuItemSeparator});
            this._floatingMenu.Name = "_floatingMenu";
            this._floatingMenu.Size = new System.Drawing.Size(174, 32);
            this._floatingMenu.Opening += new System.ComponentModel.CancelEventHandler(this._floatingMenu_Opening);
            // 
            // generatePasscodeToolStripMenuItem
            // 
            this.generatePasscodeToolStripMenuItem.Name = "generatePasscodeToolStripMenuItem";
            this.generatePasscodeToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.generatePasscodeToolStripMenuItem.Text = "Generate Passcode";
            this.generatePasscodeToolStripMenuItem.Click += new System.EventHandler(this.generatePasscodeToolStripMenuItem_Click);
            // 
            // _menuItemSeparator
            // 
            this._menuItemSeparator.Name = "_menuItemSeparator";
            this._menuItemSeparator.Size = new System.Drawing.Size(170, 6);
            // 
            // PanelUsersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this._AAndUSplitter);
            this.Name = "PanelUsersControl";
            this.Size = new System.Drawing.Size(764, 287);
            this.Load += new System.EventHandler(this.AccountsAndUsersControl_Load);
            this.Enter += new System.EventHandler(this.PanelUsersControl_Enter);
            this._AAndUSplitter.Panel1.ResumeLayout(false);
            this._AAndUSplitter.Panel1.PerformLayout();
            this._AAndUSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._AAndUSplitter)).EndInit();
            this._AAndUSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._usersGrid)).EndInit();
            this._floatingMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Syncfusion.Windows.Forms.Tools.SplitContainerAdv _AAndUSplitter;
        private System.Windows.Forms.Button _selectBtn;

        #endregion //Auto Generated Code

        private Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo autoCompleteDataColumnInfo1;
        private Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo autoCompleteDataColumnInfo2;
        private Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo autoCompleteDataColumnInfo3;
        private Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo autoCompleteDataColumnInfo4;
        /// <summary>
        /// Main grid: row 0 holds headers, column 0 the "User n" row headers, and rows 1..MaxUsers
        /// the users.
        /// </summary>
        private Syncfusion.Windows.Forms.Grid.GridControl _usersGrid;
        /// <summary>
        /// Context menu that starts with the passcode item and separator; ConfigureFloatingMenu
        /// appends the column toggle items.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip _floatingMenu;
        private System.Windows.Forms.ToolStripMenuItem generatePasscodeToolStripMenuItem;
        private System.Windows.Forms.Label _nameLbl;
        private System.Windows.Forms.ToolStripSeparator _menuItemSeparator;
        private System.Windows.Forms.Button _btnSave;

    }
}
