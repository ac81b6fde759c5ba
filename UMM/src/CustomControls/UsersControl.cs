/*
 * Shows a grid of users with their names, panel-assignment counts, credential attributes and area
 * authorities, and lets the operator add, change or delete users and remove their panel mappings.
 * LoadControls paints the first 100 rows on the UI thread. If that batch was full,
 * FinishLoadingTableThread fetches the rest in 5000-row batches and paints each through
 * UpdateUserGridRows, which marshals to the UI thread with Invoke. _users and _usersDataArray hold
 * the current batch and are shared by both paths. Change events from the user, mapping, attribute
 * and area-level stores redraw single rows found by user ID, while ReloadList stops the loader and
 * reloads everything. Column visibility lives in ColumnWidths, where a zero or negative entry
 * means hidden and its magnitude keeps the last width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PanelFactory;
using BasePanel.Database;
using BasePanel.Database.Accounts;
using BasePanel.Database.PIF;
using BasePanel.Enums;
using BasePanel.PanelAbstractions;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.Events;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using UMM.Audit;
using UMM.DB;
using UMM.EventObjects;
using UMM.Forms;
using BasePanel;
using BasePanel.Log;
using Syncfusion.Windows.Forms.Tools.Enums;

namespace UMM.CustomControls
{
    /// <summary>
    /// A WinForms user control with a button strip above a Syncfusion grid. Each grid row is one
    /// user, and grid column n shows UsersColumn[n-1]; column 0 is the row header. The control only
    /// reads the grid. All edits go through dialogs and the UMM data classes, and the grid is then
    /// refreshed row by row from their change events.
    /// </summary>
    public class UsersControl : UserControl
    {
        /// <summary>
        /// Header texts in grid column order. The array is static, so every instance shares it,
        /// including the first entry rewritten in LoadControls. The column chooser menu items are
        /// matched to columns by comparing their text with these strings.
        /// </summary>
        public static string[] UsersColumn = { "User ID (User Name)", // keep this one updated as we read from UMMOptions table
                                                    "First Name",
                                                    "Middle Initial", 
                                                    "Last Name",
                                                    "Panel Assignments",
                                                    "Passcode", 
                                                    "Site Code",
                                                    "Card Data", 
                                                    "Card Type",
                                                    "Keyfob RFID",
                                                    "Wireless Type",                                                    
                                                    "Area Authorities", };

        /// <summary>
        /// Grid column numbers for each field. Numbering starts at 1 because column 0 is the row
        /// header. The member count (12) is also used as numCols for the data arrays, so it must
        /// stay equal to UsersColumn.Length.
        /// </summary>
        public enum UsersColIndex : int
        {
            UserID = 1,
            FirstName,
            MI,
            LastName,
            PanelAssignments,
            Passcode,
            SiteCode,
            CardData,
            CardType,
            Keyfob,
            WirelessType,
            Authorities
        }

        /// <summary>
        /// The batch of users currently being painted: first the initial 100, then each background
        /// batch in turn. UpdateUserGridRows and UpdateToolTipsWithMappedTables both read it.
        /// </summary>
        private List<UMMUserDTO> _users;
        /// <summary>
        /// Cell strings for the current batch, one row per user and one column per UsersColIndex
        /// member shifted down by one. Array column k lands in grid column k + 1.
        /// </summary>
        private string[,] _usersDataArray;

        /// <summary>
        /// The background loader started by FinishPopulatingTable. It is null until the first full
        /// initial batch.
        /// </summary>
        private Thread m_ListenThread;
        /// <summary>
        /// Set to true to ask the loader to stop. The loader checks it between batches and before
        /// painting each one.
        /// </summary>
        private bool m_killThread = false;

        private System.ComponentModel.IContainer components = null;
        private SplitContainerAdv _AAndUSplitter;
        private System.Windows.Forms.Button _addUserBtn;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo1;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo2;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo3;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo4;
        private GridControl _usersGrid;
        private System.Windows.Forms.ContextMenuStrip _floatingMenu;
        private System.Windows.Forms.ToolStripSeparator _menuItemSeparator;
        private System.Windows.Forms.Button _changeUserBtn;
        private System.Windows.Forms.ToolStripMenuItem _menuItemShowInUserMappings;
        private System.Windows.Forms.ToolStripMenuItem _menuItemDeleteUser;
        private System.Windows.Forms.ToolStripMenuItem _menuItemChangeUser;
        private System.Windows.Forms.ToolStripMenuItem _menuItemRemoveAllMappings;

        // These are set in the MaiNWindow then passed down here
        public List<int> ColumnWidths { get; set; }
        /// <summary>
        /// Used to raise user-mapping, audit and panel-update events for the rest of the
        /// application.
        /// </summary>
        public EventManager UMMEvents { get; set; }
        public Form MainWindow { get; set; }
        /// <summary>
        /// Accounts searched by name when removing mappings, so that the matching panel's stored
        /// data can be rewritten.
        /// </summary>
        public List<OneAccount> PanelAccounts { get; set; }
        /// <summary>
        /// Connection settings copied onto each panel's database source in DeleteUserMappings and
        /// handed to UpdateMappedPanelsDlg.
        /// </summary>
        public DBSettings DB { get; set; }
        public string UMMOperator { get; set; }

        private RPSLog _UMMLog = RPSLog.LogSingleton;

        /// <summary>
        /// True until the first LoadControls finishes. It guards the one-time read-only setup, the
        /// header relabel and the menu build.
        /// </summary>
        private bool _firstLoad = true;

        /// <summary>
        /// True while SetColumnWidths assigns stored widths. This stops _usersGrid_ColWidthsChanged
        /// from writing those programmatic changes back into ColumnWidths.
        /// </summary>
        private bool _settingInitialColumnWidths;


        /// <summary>
        /// True while rows are being populated, including the whole life of the background loader.
        /// While it is set, header clicks beep instead of sorting.
        /// </summary>
        private bool _loadingTable = false;

        /// <summary>
        /// Size of the first synchronous fetch. ApplyColumnHeaders also uses this value as the
        /// default column width, so changing it resizes the columns too.
        /// </summary>
        private const int INITIAL_NUMBER_OF_ROWS_TO_FETCH = 100;

        /// <summary>
        /// InitializeComponent runs first, so the selection flags and other grid settings here
        /// override the designer values.
        /// </summary>
        public UsersControl()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                // One row and 12 columns are enough to hold the header row until LoadControls
                // runs.
                _usersGrid.RowCount = 1;
                _usersGrid.ColCount = UsersColumn.Count();
                ApplyColumnHeaders(true);
                _usersGrid.SelectCellsMouseButtonsMask = MouseButtons.Left;
                _usersGrid.CommandStack.Enabled = true;
                _usersGrid.AllowSelection = GridSelectionFlags.Row | GridSelectionFlags.Table | GridSelectionFlags.Cell
                                            | GridSelectionFlags.Multiple | GridSelectionFlags.Shift
                                            | GridSelectionFlags.Keyboard | GridSelectionFlags.AlphaBlend;
                // Registers the sort-arrow header cell type under the name that SortCol assigns to
                // the sorted column's header.
                _usersGrid.CellModels.Add("ColumnHeaderCell", new GridSortColumnHeaderCellModel(_usersGrid.Model));
                // Attach our events. 
                UMMUserMappings.OnChangeStateData += UMMUserMappingsOnOnChangeStateData;
                // These four handlers all match rows by the text in column 1. All except
                // UMMUsers_OnChangeStateData marshal their work to the UI thread with BeginInvoke.
                EventThrower.OnChangeStateData += UMMUsers_OnChangeStateData;
                UMMUserAttributes.OnChangeStateData += UMMUserAttributesOnOnChangeStateData;
                UMMUserArealevelMappings.OnChangeStateData += UMMUserAreaLevelOnOnChangeStateData;
            }
        }



        /// <summary>
        /// Applies the saved widths. Each index is a grid column, including column 0. A stored
        /// width of zero or less becomes 0, which hides the column; a negative value keeps its
        /// magnitude so OnClickShowColumns can restore it. For example, a stored -80 hides the
        /// column and a later show brings it back at 80.
        /// </summary>
        private void SetColumnWidths()
        {
            if (ColumnWidths!=null)
            {
                // Without this flag, each assignment below would fire ColWidthsChanged and
                // overwrite the hidden markers in ColumnWidths.
                _settingInitialColumnWidths = true;
                for (int i = 0; i < ColumnWidths.Count(); i++)
                {
                    if (ColumnWidths[i] > 0)
                    {
                        _usersGrid.ColWidths[i] = ColumnWidths[i];
                    }
                    else
                    {
                        _usersGrid.ColWidths[i] = 0;
                    }
                }
                _settingInitialColumnWidths = false;
            }


        }

        /// <summary>
        /// Toggles a column from the header context menu. The clicked item's text is looked up in
        /// UsersColumn to find its 1-based grid column; for example, "Last Name" is UsersColumn[3],
        /// which gives column 4. A hidden column is re-shown only if its stored width is negative,
        /// and a visible column is hidden by setting its width to 0.
        /// </summary>
        private void OnClickShowColumns(object sender, EventArgs e)
        {
            ToolStripMenuItem theSender = (ToolStripMenuItem)sender;

            // NOTE doing it this way forces users control to have a dependancy on the _floatingMenu above
            theSender.Checked = !theSender.Checked;
            bool foundSender = false;
            int index = 1;
            foreach (string colString in UsersColumn)
            {
                if (theSender.Text.Equals(colString))
                {
                    foundSender = true;
                    break;
                }

                index++;
            }
            if (foundSender)
            {
                // Seeds ColumnWidths on first use, so the index lookups below have entries to
                // read.
                InitializeColWidthSettings();
                if (_usersGrid.ColWidths[index] == 0)
                {
                    if (ColumnWidths[index] < 0)
                    {
                        _usersGrid.ColWidths[index] = -ColumnWidths[index];
                    }
                }
                else
                {
                    // Setting the width to 0 fires ColWidthsChanged, which negates the stored
                    // width so it can be restored later.
                    _usersGrid.ColWidths[index] = 0;
                }

            }

        }

        /// <summary>
        /// Undo and Redo act on the grid's command stack, which the constructor enables.
        /// </summary>
        public void Undo()
        {
            _usersGrid.Model.CommandStack.Undo();
        }

        public void Redo()
        {
            _usersGrid.Model.CommandStack.Redo();
        }

        /// <summary>
        /// Reloads the whole grid in the requested order. It clears all rows, fetches the first 100
        /// users, builds their cell strings with attributes and area authorities, and paints them
        /// from row 1. If exactly 100 came back, more may exist, so a background loader continues
        /// from offset 100. Callers that can run while a loader is active, such as the ReloadList
        /// event, stop it first, because both write to _users and the grid.
        /// </summary>
        public void LoadControls(UMMUsers.UsersColumnsEnum sortBy, bool sortOrder)
        {
            if (_firstLoad)
            {
                // The grid is display-only, so every data column is made read-only once.
                for (int i = 0; i < _usersGrid.ColCount; i++)
                {
                    this._usersGrid.ColStyles[i + 1].ReadOnly = true;
                }
            }


            if (_usersGrid.RowCount > 0)
            {
                _usersGrid.RowCount = 0;
                _usersGrid.Refresh();
            }

            int row_num = 0;
            Cursor.Current = Cursors.WaitCursor;
            _UMMLog.Debug(string.Format("Get {0} users", INITIAL_NUMBER_OF_ROWS_TO_FETCH));
            // GetRange takes a start offset and a count; the sort column and direction are passed
            // through to the database query.
            _users = UMMUsers.GetRange(0, INITIAL_NUMBER_OF_ROWS_TO_FETCH, true, sortBy, sortOrder);
            _UMMLog.Debug(string.Format("Retrieved {0} users", _users.Count));
            Cursor.Current = Cursors.Default;
            if (_users.Count > 0)
            {
                _usersGrid.BeginUpdate();
                _UMMLog.Debug("beginUpdate");

                Cursor.Current = Cursors.WaitCursor;
                int numCols = Enum.GetNames(typeof(UsersColIndex)).Length;
                _loadingTable = true;
                _usersGrid.RowCount = 0;

                _usersGrid.ColCount = numCols;
                 

                _usersDataArray = new string[_users.Count, numCols];
                foreach (UMMUserDTO user in _users)
                {
                    // Users with a blank ID get no cells, and row_num does not advance for them.
                    if (!String.IsNullOrWhiteSpace(user.UserID))
                    {
                        _usersDataArray[row_num, 0] = user.UserID;
                        _usersDataArray[row_num, 1] = user.FirstName;
                        _usersDataArray[row_num, 2] = user.MiddleInitial;
                        _usersDataArray[row_num, 3] = user.LastName;
                        _usersDataArray[row_num, 4] = user.UserMappings.Count.ToString();

                        UMMUserAttributeDTO userAttr = UMMUserAttributes.Get(user.UserID);
                        if (userAttr != null)
                        {
                            _usersDataArray[row_num, 5] = userAttr.Passcode; // passcode
                            // A 37-bit Wiegand card has no separate site code, so the cell shows
                            // "N/A". ShowChangeUsersDialogBox relies on that text to skip parsing
                            // the site code.
                            if (!string.IsNullOrEmpty(userAttr.CardType) && userAttr.CardType.Trim().Equals(AuditRPS.WIEGAND_37_BIT))
                            {
                                _usersDataArray[row_num, 6] = "N/A";   // site code
                            }
                            else
                            {
                                _usersDataArray[row_num, 6] = userAttr.Sitecode.ToString();   // site code
                            }
                            _usersDataArray[row_num, 7] = userAttr.Carddata; // card data
                            _usersDataArray[row_num, 8] = userAttr.CardType; // card type
                            _usersDataArray[row_num, 9] = userAttr.Keydata; // key data
                            _usersDataArray[row_num, 10] = userAttr.KeyType; // key type

                            // The authorities string becomes the cell tip of the Authorities
                            // column; UpdateUserGridRows shows "Details..." as the cell text.
                            string authorityDetailsString = AuditRPS.BuildAreaAuthorityString(GetUserAreaLevels(user.UserID));
                            _usersDataArray[row_num, 11] = authorityDetailsString; // This will be the area authorities
                        }
                        else
                        {
                            // there are no attributes associated with this user

                            _usersDataArray[row_num, 5] = ""; // passcode
                            // Users with no attribute record get default values: no passcode, the
                            // disabled site code, a 26-bit card type, "RADION" as wireless type
                            // and all area levels zero.
                            _usersDataArray[row_num, 6] = Convert.ToString(AuditRPS.SITE_CODE_DISABLED); // site code
                            _usersDataArray[row_num, 7] = ""; // card data
                            _usersDataArray[row_num, 8] = AuditRPS.WIEGAND_26_BIT; // card type
                            _usersDataArray[row_num, 9] = ""; // key data
                            _usersDataArray[row_num, 10] = "RADION"; // key type

                            string authorityDetailsString = AuditRPS.BuildAreaAuthorityString(new int[AuditRPS.MAX_USER_AUTH_LEVEL]);
                            _usersDataArray[row_num, 11] = authorityDetailsString; // This will be the area authorities
                        }


                        row_num++;
                    }

                }



                // Rows start at 1 because row 0 holds the headers.
                UpdateUserGridRows(1);
                UpdateToolTipsWithMappedTables(1);

                Cursor.Current = Cursors.Default;
                _usersGrid.EndUpdate();
                _UMMLog.Debug(String.Format("*** Finished painting grid of  {0} users", _users.Count));

                _loadingTable = false;
                // A full batch means more rows may exist. A short batch means every user has been
                // loaded and _loadingTable is already false.
                if (_users.Count == INITIAL_NUMBER_OF_ROWS_TO_FETCH)
                {
                    // we will start a new background thread which will  populate the remainder of the users grid.
                    FinishPopulatingTable(sortBy, sortOrder);
                }

            }
            else if (_users.Count == 0)
            {
                // Here the query returned no users.
                if (_usersGrid.RowCount > 1)
                {
                    _usersGrid.RowCount--;
                }
            }

            if (ColumnWidths != null)
            {
                SetColumnWidths();
            }

            // Once the database is connected, the user ID header is relabelled and the column
            // chooser built. This happens only on the first load, so the menu items are not added
            // twice.
            if (_firstLoad)
            {
                if (EFManager.IsConnected())
                {

                    // Read the UserIDLabel from the options table and reapply
                    UsersColumn[0] = string.Format("{0} (User Name)", UMMOptions.UserIDLabel);
                    ApplyColumnHeaders(false);
                    // Must run after UsersColumn[0] is updated, because menu items are matched to
                    // columns by this text.
                    ConfigureFloatingMenu();
                }
                _firstLoad = false;
            }
        }

        /// <summary>
        /// Sets the Panel Assignments cell tip for each user in _users, starting at rowIndex. The
        /// row index advances for every user, including blank ones, so it follows the same order as
        /// _users. Each mapping adds one numbered line with the user number right-aligned to four
        /// characters; for example, user 5 on panel A gives "1: Panel A, User #   5".
        /// </summary>
        private void UpdateToolTipsWithMappedTables(int rowIndex)
        {
            // update the cell tips
            foreach (UMMUserDTO user in _users)
            {
                if (!String.IsNullOrWhiteSpace(user.UserID) && user.UserMappings.Count  > 0)
                {
                    // get the userPanel assignments
                    string tip = string.Empty;

                    int cnt = 0;
                    foreach (var mapping in user.UserMappings)
                    {
                        tip += string.Format("{0}: Panel {1}, User #{2,4}\n", cnt + 1, mapping.PanelName, mapping.UserNumber);
                        cnt++;
                    }
                    // UpdateUserGridCellTip marshals to the UI thread when this runs on the
                    // background loader.
                    UpdateUserGridCellTip(rowIndex, tip);
                }

                rowIndex++; // not forgetting to update the row index
            }
        }

        /// <summary>
        /// _loadingTable is set before the thread starts, so a header click in the gap cannot begin
        /// a sort that reloads the grid under the new loader.
        /// </summary>
        private void FinishPopulatingTable(UMMUsers.UsersColumnsEnum sortBy, bool sortOrder)
        {
            // start a new thread for the remainder of the users
            // mark the table as loading
            _loadingTable = true;
            this.m_ListenThread = new Thread(() => FinishLoadingTableThread(sortBy, sortOrder));
            m_ListenThread.Start();

        }

        // Method for reading balance of the user info while the rest of the table populates.
        protected void FinishLoadingTableThread(UMMUsers.UsersColumnsEnum sortBy, bool sortOrder)
        {
            // offset is only used in log messages. offsetFetchCount is the real database offset
            // and row_num the next grid row. The first 100 users occupy rows 1–100, so painting
            // resumes at row 101.
            int offset = 1;
            int row_num = 101;
            int offsetFetchCount = INITIAL_NUMBER_OF_ROWS_TO_FETCH;

            _UMMLog.Debug(string.Format("Going get offset {0}", offset));
            // For example, the first batch of up to 5000 starts at offset 100. If it returns 5000,
            // it paints rows 101–5100, then offsetFetchCount becomes 5100 and row_num 5101 for the
            // next batch.
            _users = UMMUsers.GetRange(offsetFetchCount, 5000, true, sortBy, sortOrder);
            _UMMLog.Debug(string.Format("Got {0} records at offset{1}", _users.Count, offset));
            // The kill flag is checked between batches and before each batch is painted. A fetch
            // already under way always finishes first.
            while (_users.Count > 0 && !m_killThread)
            {


                offset++;

                int numCols = Enum.GetNames(typeof(UsersColIndex)).Length;
                _usersDataArray = new string[_users.Count, numCols];
                // Every element of a new string array is already null, so this call changes
                // nothing.
                _usersDataArray.Initialize();

                int ii = 0;
                foreach (UMMUserDTO user in _users)
                {
                    if (!String.IsNullOrWhiteSpace(user.UserID))
                    {
                        _usersDataArray[ii, 0] = user.UserID;
                        _usersDataArray[ii, 1] = user.FirstName;
                        _usersDataArray[ii, 2] = user.MiddleInitial;
                        _usersDataArray[ii, 3] = user.LastName;
                        _usersDataArray[ii, 4] = user.UserMappings.Count.ToString();

                        UMMUserAttributeDTO userAttr = UMMUserAttributes.Get(user.UserID);
                        if (userAttr != null)
                        {
                            _usersDataArray[ii, 5] = userAttr.Passcode; // passcode
                            if (!string.IsNullOrEmpty(userAttr.CardType) && userAttr.CardType.Trim().Equals(AuditRPS.WIEGAND_37_BIT))
                            {
                                _usersDataArray[ii, 6] = "N/A";   // site code
                            }
                            else
                            {
                                _usersDataArray[ii, 6] = userAttr.Sitecode.ToString();   // site code
                            }
                            _usersDataArray[ii, 7] = userAttr.Carddata; // card data
                            _usersDataArray[ii, 8] = userAttr.CardType; // card type
                            _usersDataArray[ii, 9] = userAttr.Keydata; // key data
                            _usersDataArray[ii, 10] = userAttr.KeyType; // key type

                            string authorityDetailsString = AuditRPS.BuildAreaAuthorityString(GetUserAreaLevels(user.UserID));
                            _usersDataArray[ii, 11] = authorityDetailsString; // This will be the area authorities
                        }
                        else
                        {
                            // there are no attributes associated with this user

                            _usersDataArray[ii, 5] = ""; // passcode
                            _usersDataArray[ii, 6] = Convert.ToString(AuditRPS.SITE_CODE_DISABLED); // site code
                            _usersDataArray[ii, 7] = ""; // card data
                            _usersDataArray[ii, 8] = AuditRPS.WIEGAND_26_BIT; // card type
                            _usersDataArray[ii, 9] = ""; // key data
                            _usersDataArray[ii, 10] = "RADION"; // key type

                            string authorityDetailsString = AuditRPS.BuildAreaAuthorityString(new int[AuditRPS.MAX_USER_AUTH_LEVEL]);
                            _usersDataArray[ii, 11] = authorityDetailsString; // This will be the area authorities
                        }


                        ii++;
                    }




                }



                // Element [0,0] is safe to read here because the loop runs only while the batch is
                // non-empty. It holds a user ID if the first user has one.
                _UMMLog.Debug(string.Format("Got {0} records beginning at offset{1} going to paint starting row {2}. User = {3}:{4}", _users.Count, offsetFetchCount, row_num, _usersDataArray[0, 0], _usersDataArray[0, 1]));
                offsetFetchCount += _users.Count; // for the next time through the loop
                // The control may have been disposed during the fetch; painting then would hit a
                // destroyed handle.
                if (m_killThread || IsDisposed)
                {
                    break;
                }
                try
                {
                    // UpdateUserGridRows uses Invoke, which is synchronous, so this thread waits
                    // until the batch is painted before it replaces _users and _usersDataArray
                    // with the next batch.
                    UpdateUserGridRows(row_num);
                    UpdateToolTipsWithMappedTables(row_num);
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                catch (InvalidOperationException)
                {
                    if (!m_killThread)
                    {
                        throw;
                    }
                    break;
                }
                row_num += _users.Count; // nice way to calculate wher we start populating the grid
                _users = UMMUsers.GetRange(offsetFetchCount, 5000, true, sortBy, sortOrder);



            }
            // Clearing the flag lets header clicks sort again. It runs whether the loop ended on
            // an empty batch or on a stop request.
            _loadingTable = false;
        }



        public delegate void UpdateUserGridRowsDelegate(int startRow);
        /// <summary>
        /// Appends the current batch at startRow. When called from the loader thread, it re-enters
        /// itself on the UI thread. After bulk-copying _usersDataArray into the grid, it fixes each
        /// row: the site code is greyed out for 37-bit cards, card data is reformatted for the card
        /// type, and the Authorities cell shows "Details..." with the full string as its tip. For
        /// example, with startRow 101, i = 1 addresses grid row 101 and array row 0.
        /// </summary>
        private void UpdateUserGridRows(int startRow)
        {
            
            if (_usersGrid.InvokeRequired)
            {
                object[] args = { startRow, };
                this.Invoke(new UpdateUserGridRowsDelegate(UpdateUserGridRows), args);
                return;
            }

            // RowCount grows by the batch size. Callers pass a startRow equal to the previous row
            // count plus one, so the batch lands in the new rows.
            _usersGrid.RowCount += _users.Count;
            int numCols = Enum.GetNames(typeof(UsersColIndex)).Length;
            _UMMLog.Debug(string.Format("Calling Populate({0},{1},{2},{3})", startRow,  1, _users.Count + startRow, numCols));
            _usersGrid.BeginUpdate();
            _usersGrid.Model.PopulateValues(GridRangeInfo.Cells(startRow, 1, _users.Count + startRow, numCols), _usersDataArray);
            for (int i = 1; i <= _users.Count; i++)
            {
                int theRow = startRow - 1 + i;

                if (_usersGrid[theRow, (int) UsersColIndex.CardType].Text.Trim().Equals(AuditRPS.WIEGAND_37_BIT))
                {
                    _usersGrid.Model[theRow, (int) UsersColIndex.SiteCode].TextColor = Color.DarkGray;
                }
                else
                {
                    _usersGrid.Model[theRow, (int)UsersColIndex.SiteCode].TextColor = Color.Black;
                }

                // set the coloring for the card data
                PanelAttributes.CardDataTypes cardDataType  = AuditRPS.DetermineCardDataType(_usersGrid[theRow, (int)UsersColIndex.CardType].Text);
                // The raw card data in the array is replaced in the cell by its display form for
                // the card type.
                _usersGrid[theRow, (int)UsersColIndex.CardData].Text = AuditRPS.FormatCardDataForDisplay(cardDataType, _usersGrid[theRow, (int)UsersColIndex.CardData].Text);

                if (_usersDataArray != null)
                {
                    // Get the cell tip set up
                    _usersGrid[theRow, (int)UsersColIndex.Authorities].Text = "Details...";
                    // Authorities is grid column 12, which is array column 11.
                    _usersGrid[theRow, (int)UsersColIndex.Authorities].CellTipText = _usersDataArray[i - 1, (int)UsersColIndex.Authorities - 1];
                }


            }
            _usersGrid.EndUpdate();
            _usersGrid.Refresh();
        }

        public delegate void UpdateUserGridCellTipDelegate(int rowIndex, string tip);
        /// <summary>
        /// Sets the Panel Assignments tip on the UI thread, marshalling with Invoke when called
        /// from the loader.
        /// </summary>
        private void UpdateUserGridCellTip(int rowIndex, string tip)
        {
            if (_usersGrid.InvokeRequired)
            {
                object[] args = { rowIndex, tip };
                this.Invoke(new UpdateUserGridCellTipDelegate(UpdateUserGridCellTip), args);
                return;
            }
             _usersGrid[rowIndex, (int)UsersColIndex.PanelAssignments].CellTipText = tip;
        }

        /// <summary>
        /// Builds the header-row column chooser with one menu item per header, added by text.
        /// OnClickShowColumns and AdjustContextMenu find these items by comparing their text with
        /// UsersColumn, so the header text must not change after this runs. The items are added
        /// after the fixed user commands and stay hidden until AdjustContextMenu shows them for the
        /// header row.
        /// </summary>
        private void ConfigureFloatingMenu()
        {
            int index = 1;
            foreach (string theString in UsersColumn)
            {
                ToolStripMenuItem toolItem = new ToolStripMenuItem();
                toolItem.Text = theString;
                toolItem.Tag = string.Format("_col{0}", index);
                toolItem.Name = string.Format("_col{0}", index);
                _floatingMenu.Items.Add(theString);
                _floatingMenu.Items[_floatingMenu.Items.Count - 1].Click += OnClickShowColumns;
                index++;
            }
        }


        /// <summary>
        /// Applies user add, change, delete and reload events to the grid. Add appends a row after
        /// the last one. Change and delete find the row whose trimmed column-1 text equals the
        /// event's user ID, scanning from row 1. Only the first match is used.
        /// </summary>
        private void UMMUsers_OnChangeStateData(DBEventItems oneCSDE)
        {

            UMMUserDTO user = null;

            // Add the event processor for password change. This will be more of an add and change user.
            if ((oneCSDE != null) && (oneCSDE.ListType == typeof(UMMUserDTO)))
            {
                switch (oneCSDE.StateEventType)
                {
                    case RPSEventType.AddItem:
                        user = (UMMUserDTO)oneCSDE.Item;
                        // The new user goes in row RowCount + 1, just after the rows that already
                        // exist.
                        int rowPos = _usersGrid.RowCount;
                        _usersGrid.RowCount = _usersGrid.RowCount + 1;
                        DisplayOneCompleteRowWithUserInformation(rowPos + 1, user.UserID, user.FirstName, user.LastName, user.MiddleInitial, user.UserMappings);
                        break;
                    case RPSEventType.ChangeItem:
                        // attrs passed will be the *new* values in this case: need to find the user's row, then change it.
                        user = (UMMUserDTO)oneCSDE.Item;
                        string searchUserName = user.UserID;
                        for (int i = 1; i <= _usersGrid.RowCount; i++)
                        {
                            string gridUserName = _usersGrid[i, 1].Text;
                            if ((!String.IsNullOrWhiteSpace(gridUserName)) && (!String.IsNullOrWhiteSpace(searchUserName)) && gridUserName.Trim().Equals(searchUserName.Trim()))
                            {
                                DisplayOneCompleteRowWithUserInformation(i, gridUserName, user.FirstName, user.LastName, user.MiddleInitial,
                                                                         user.UserMappings);
                                break;
                            }

                        }
                        break;
                    case RPSEventType.DeleteItem:
                        user = (UMMUserDTO)oneCSDE.Item;
                        string searchUserID = user.UserID;
                        for (int i = 1; i <= _usersGrid.RowCount; i++)
                        {
                            string gridUserID = _usersGrid[i, 1].Text;
                            if ((!String.IsNullOrWhiteSpace(gridUserID)) && (!String.IsNullOrWhiteSpace(searchUserID)) && gridUserID.Trim().Equals(searchUserID.Trim()))
                            {
                                // Removes the single row i; the range starts and ends at the same
                                // row.
                                _usersGrid.Rows.RemoveRange(i, i);
                                break;
                            }
                        }
                        break;
                    case RPSEventType.ReloadList:
                        // The loader must stop before reloading; otherwise it would keep appending
                        // old batches after LoadControls resets the grid.
                        StopBackgroundLoader();
                        LoadControls(UMMUsers.UsersColumnsEnum.UserID, true);
                        break;
                }
            }
        }


        /// <summary>
        /// Requests a stop and waits in 50 ms slices while pumping messages. The loader paints
        /// through Invoke, which needs the UI thread to process messages, so a plain blocking Join
        /// could leave both threads waiting on each other. The flag is cleared afterwards so a
        /// later loader is not stopped at once.
        /// </summary>
        private void StopBackgroundLoader()
        {
            if (m_ListenThread != null && m_ListenThread.IsAlive)
            {
                m_killThread = true;
                while (!m_ListenThread.Join(50))
                {
                    Application.DoEvents();
                }
                m_killThread = false;
            }
        }

        /// <summary>
        /// A mapping change changes a user's Panel Assignments count and tip. The user's row is
        /// found by exact, untrimmed match on column 1, and the whole row is redrawn from a fresh
        /// UMMUsers.Get. The work is posted with BeginInvoke, so the event source does not wait for
        /// the grid.
        /// </summary>
        private void UMMUserMappingsOnOnChangeStateData(DBEventItems oneCSDE)
        {
            // This is for the PanelAssignments column
            if (oneCSDE.StateEventType == RPSEventType.ChangeItem
                || oneCSDE.StateEventType == RPSEventType.AddItem
                || oneCSDE.StateEventType == RPSEventType.DeleteItem)
            {
                if (oneCSDE.ListType == typeof(UMMUserMappingDTO) && oneCSDE.Item != null)
                {
                    Action action = () =>
                    {
                        var userMappingDto = (UMMUserMappingDTO)oneCSDE.Item;
                        // pass in the user id and we can update the panel assignments column

                        for (int i = 1; i <= _usersGrid.RowCount; i++)  // we need to offset to compensate for hidden column 0
                        {
                            string gridUserNumber = _usersGrid[i, 1].Text;
                            if (!String.IsNullOrWhiteSpace(gridUserNumber) && gridUserNumber.Equals(userMappingDto.UserID))
                            {
                                UMMUserDTO user = UMMUsers.Get(userMappingDto.UserID, true);
                                // If the user no longer exists, the row is left as it is.
                                if (user == null)
                                {
                                    break;
                                }
                                DisplayOneCompleteRowWithUserInformation(i, user.UserID, user.FirstName, user.LastName, user.MiddleInitial, user.UserMappings);
                                break;
                            }
                        }
                    };
                    this.BeginInvoke(action);
                }
            }
        }

        /// <summary>
        /// Redraws one row from the given user fields plus attributes and area levels read from the
        /// database. The mapping count and tip are rebuilt from mappings, and null counts as zero.
        /// If no attribute record exists, the passcode, card, key and wireless cells keep their
        /// previous text. Nothing after the name cells is touched when userID is blank.
        /// </summary>
        private void DisplayOneCompleteRowWithUserInformation(int rowIndex, string userID, string firstName, string lastName, string MI,List<UMMUserMappingDTO> mappings  )
        {
            _usersGrid[rowIndex, (int)UsersColIndex.UserID].Text = userID;
            _usersGrid[rowIndex, (int)UsersColIndex.LastName].Text = lastName;
            _usersGrid[rowIndex, (int)UsersColIndex.FirstName].Text = firstName;
            _usersGrid[rowIndex, (int)UsersColIndex.MI].Text = MI;

            if (!String.IsNullOrWhiteSpace(userID))
            {
                string tip = string.Empty;
                // now update the mappings
                int numMappings = 0;
                if (mappings != null)
                {
                    foreach (var mapping in mappings)
                    {
                        tip += string.Format("{0}: Panel {1}, User #{2,4}\n", numMappings + 1, mapping.PanelName, mapping.UserNumber);
                        numMappings++;
                    }
                }
                _usersGrid[rowIndex, (int) UsersColIndex.PanelAssignments].Text = numMappings.ToString();
                _usersGrid[rowIndex, (int)UsersColIndex.PanelAssignments].CellTipText = tip;
                // Go get the associated attributes
                // set the userAttributes columns, passcode, card data key fob
                UMMUserAttributeDTO userAttr = UMMUserAttributes.Get(userID);
                if (userAttr != null)
                {
                    _usersGrid[rowIndex, (int)UsersColIndex.Passcode].Text = userAttr.Passcode;

                    // if this is a 37 but panel wireless type disable the sitecode column for this user
                    if (userAttr.CardType.Trim().Equals(AuditRPS.WIEGAND_37_BIT))
                    {
                        _usersGrid.Model[rowIndex, (int) UsersColIndex.SiteCode].TextColor = Color.DarkGray;
                        _usersGrid[rowIndex, (int) UsersColIndex.SiteCode].Text = "N/A";
                    }
                    else
                    {
                        _usersGrid.Model[rowIndex, (int) UsersColIndex.SiteCode].TextColor = Color.Black;
                        _usersGrid[rowIndex, (int) UsersColIndex.SiteCode].Text = userAttr.Sitecode.ToString();
                    }

                    // Get the correct card data format
                    PanelAttributes.CardDataTypes type = AuditRPS.DetermineCardDataType(userAttr.CardType);
                    _usersGrid[rowIndex, (int) UsersColIndex.CardData].Text = AuditRPS.FormatCardDataForDisplay(type, userAttr.Carddata);
                    
                    _usersGrid[rowIndex, (int) UsersColIndex.CardType].Text = userAttr.CardType;
                    _usersGrid[rowIndex, (int) UsersColIndex.Keyfob].Text = userAttr.Keydata;
                    _usersGrid[rowIndex, (int) UsersColIndex.WirelessType].Text = userAttr.KeyType;
                }

                // Now update the areaLevels, set the cellTip
                int[] areaLevels = GetUserAreaLevels(userID);
                // The area levels are always rebuilt from the database; a user with no level rows
                // gets all zeros.
                SetAreaLevelsCellPropertiesAndTips(rowIndex, areaLevels);
                

            }

        }


        /// <summary>
        /// Writes header row 0 from UsersColumn: column n gets UsersColumn[n-1]. With
        /// initializeWidth, Card Type is set to 150 pixels and every other column to
        /// INITIAL_NUMBER_OF_ROWS_TO_FETCH pixels. The later relabel passes false so user-adjusted
        /// widths are kept.
        /// </summary>
        private void ApplyColumnHeaders(bool initializeWidth)
        {
            int colNum = 1;
            foreach (string str in UsersColumn)
            {
                _usersGrid[0, colNum].Text = str;
                _usersGrid[0, colNum].Font.Bold = false;
              
                if (initializeWidth)
                {
                    if (colNum == (int) UsersColIndex.CardType)
                    {
                        _usersGrid.ColWidths[colNum] = 150;
                    }
                    else
                    {
                        _usersGrid.ColWidths[colNum] = INITIAL_NUMBER_OF_ROWS_TO_FETCH;
                    }
                }


                colNum++;
            }
        }

        /// <summary>
        /// Wired to the Add User button. On OK it saves the user, attributes and area levels in
        /// that order; the grid is not written here.
        /// </summary>
        private void _selectBtn_Click(object sender, EventArgs e)
        {
            // Add user
            AddOneUserDlg dlg = new AddOneUserDlg();

            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Save the user data.
                UMMUsers.Add(dlg.User);

                // Save the attributes
                UMMUserAttributes.Add(dlg.UserAttribute);

                // Save the area levels
                SaveUserAreaLevels(dlg.User.UserID, dlg.AreaAuthorityLevels);
                
            }
        }

        private void _changeUserBtn_Click(object sender, EventArgs e)
        {
            ShowChangeUsersDialogBox();
        }

        /// <summary>
        /// Opens the change dialog for the current row. Grid text is laid over the stored user and
        /// attribute records, so the dialog starts from what the grid shows. If the current row has
        /// panel assignments, UpdateMappedPanelsDlg must succeed before anything is saved;
        /// otherwise an OK saves directly. Cancel saves nothing. Row 0 or below counts as no
        /// selection.
        /// </summary>
        private void ShowChangeUsersDialogBox()
        {
            int rowIndex = _usersGrid.CurrentCell.RowIndex;
            bool changedAttributesTable = false;
            bool changedUser = false;
            if (rowIndex > 0)
            {
                // then we have a cell selection within the usernames column
              
                AddOneUserDlg dlg = new AddOneUserDlg();
                string userName = _usersGrid[rowIndex, (int)UsersColIndex.UserID].Text;
                if (!string.IsNullOrEmpty(userName))
                {

                    string MI = _usersGrid[rowIndex, (int)UsersColIndex.MI].Text;
                    string lastName = _usersGrid[rowIndex, (int)UsersColIndex.LastName].Text;
                    string firstName = _usersGrid[rowIndex, (int)UsersColIndex.FirstName].Text;
                    string passcode = _usersGrid[rowIndex, (int)UsersColIndex.Passcode].Text;
                    string siteCode = _usersGrid[rowIndex, (int)UsersColIndex.SiteCode].Text;
                    string cardData = _usersGrid[rowIndex, (int)UsersColIndex.CardData].Text;
                    string cardType = _usersGrid[rowIndex, (int)UsersColIndex.CardType].Text; 
                    string keyFob = _usersGrid[rowIndex, (int)UsersColIndex.Keyfob].Text;
                    string wirelessType = _usersGrid[rowIndex, (int)UsersColIndex.WirelessType].Text;


                    dlg.ChangeUser = true;
                    // The stored record is loaded first so fields the grid does not show keep
                    // their values. The visible name fields then overwrite it.
                    dlg.User = UMMUsers.Get(userName, true);
                    dlg.User.UserID = userName;
                    dlg.User.LastName = lastName;
                    dlg.User.FirstName = firstName;
                    dlg.User.MiddleInitial = MI;


                    dlg.UserAttribute = UMMUserAttributes.Get(userName);
                    if (dlg.UserAttribute != null)
                    {
                        dlg.UserAttribute.UserID = userName;
                        // Set these fields here
                        if (!String.IsNullOrWhiteSpace(passcode))
                        {
                            dlg.UserAttribute.Passcode = passcode;
                        }
                        // A 37-bit row shows "N/A" in the site code cell. int.Parse would throw on
                        // that text, so the stored site code is kept instead.
                        if (!cardType.Trim().Equals(AuditRPS.WIEGAND_37_BIT))
                        {
                            if (!String.IsNullOrWhiteSpace(siteCode))
                            {
                                dlg.UserAttribute.Sitecode = int.Parse(siteCode);
                            }
                        }
                       
                        PanelAttributes.CardDataTypes cardDataType = AuditRPS.DetermineCardDataType(cardType);
                        dlg.UserAttribute.Carddata = AuditRPS.FormatCardDataForDisplay(cardDataType, cardData);
                        dlg.UserAttribute.CardType = cardType;
                        if (!string.IsNullOrWhiteSpace(keyFob))
                        {
                            dlg.UserAttribute.Keydata = keyFob;
                        }
                        dlg.UserAttribute.KeyType = wirelessType;


                        // we will set the areaLevels after we get any databse data
                        dlg.AreaAuthorityLevels = AuditRPS.ExtractAreaAuthorities(_usersGrid[rowIndex,(int)UsersColIndex.Authorities].CellTipText);
                        changedAttributesTable = false;
                    }
                    else
                    {
                        // No attribute record exists yet, so saving must Add one rather than
                        // Change it.
                        changedAttributesTable = true;
                    }


                    // if there are panel mappings, we need ot make sure the user really intended to change the mappings
                    DialogResult result = dlg.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        changedUser = dlg.NeedToUpdateData;
                    }
                    

                    // Panel assignments are counted on the current row. When there are some, the
                    // panels must be updated too, and the database is written only if that dialog
                    // reports success.
                    if (changedUser && GetPanelAssignmentsNum() > 0)
                    {
                        if (ShowMappedPanelBox(userName, dlg.ChangedUser))
                        {
                            UMMUsers.Change(dlg.User);
                            if (changedAttributesTable)
                            {
                                UMMUserAttributes.Add(dlg.UserAttribute);
                            }
                            else
                            {
                                UMMUserAttributes.Change(dlg.UserAttribute);
                            }

                            SaveUserAreaLevels(userName, dlg.AreaAuthorityLevels);
                        }
                    }
                    else if (result == DialogResult.OK)
                    {
                        // save the user data.
                        UMMUsers.Change(dlg.User);

                        // save the attributes
                        if (changedAttributesTable)
                        {
                            UMMUserAttributes.Add(dlg.UserAttribute);
                        }
                        else
                        {
                            UMMUserAttributes.Change(dlg.UserAttribute);
                        }

                        // don't forget to save the area authorities
                        SaveUserAreaLevels(userName, dlg.AreaAuthorityLevels);
                    }



                   
                }
            }
            else
            {
                string errString = string.Empty;
                // The header row alone means there are no users.
                if (_usersGrid.RowCount <= 1)
                {
                    errString = "There are no Users to change. Please add users using the 'Add User' button.";
                }
                else
                {
                    errString = "There is no User selected to change. Please select a User to change. ";
                }
                MessageBox.Show(errString, "User Selection Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// The parent form only exists once the control is loaded, so its closing event is hooked
        /// here rather than in the constructor.
        /// </summary>
        private void AccountsAndUsersControl_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // we need to do the following so that we can deal with closing down the background thread.
                this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
            }


        }


        private void _AcctAndUsersGrid_CurrentCellChanged(object sender, EventArgs e)
        {

        }


        private void _AcctAndUsersGrid_ClipboardPaste(object sender, GridCutPasteEventArgs e)
        {

        }

        private void _usersGrid_CurrentCellAcceptedChanges(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void _usersGrid_CellsChanged(object sender, GridCellsChangedEventArgs e)
        {

        }

        /// <summary>
        /// On a right click, the active selection and the clicked cell are passed to
        /// ShowContextMenu. PointToRowCol overwrites the current-cell values with the cell under
        /// the mouse.
        /// </summary>
        private void _usersGrid_MouseDown(object sender, MouseEventArgs e)
        {
            GridCurrentCell currCell = _usersGrid.CurrentCell;
            _UMMLog.Debug("_usersGrid_MouseDown [" + currCell.RowIndex + "," + currCell.ColIndex + "]");



            // we need to know whether this is a right click or a left click. RPS does the right click contextmenu
            if (e.Button == MouseButtons.Right)
            {

                // If the current cell is not within the current selection
                // remove the selection and move the current cell because
                // We want context menu operations to affect the current cell
                // Or the the entire current selection
                int activeLeft = _usersGrid.Selections.Ranges.ActiveRange.Left;
                int activeRight = _usersGrid.Selections.Ranges.ActiveRange.Right;
                int activeTop = _usersGrid.Selections.Ranges.ActiveRange.Top;
                int activeBottom = _usersGrid.Selections.Ranges.ActiveRange.Bottom;

                int currentCol = _usersGrid.CurrentCell.ColIndex;
                int currentRow = _usersGrid.CurrentCell.RowIndex;

                _usersGrid.PointToRowCol(e.Location, out currentRow, out currentCol);

                ShowContextMenu(activeLeft, activeRight, activeTop, activeBottom, currentCol, currentRow, e.Location);

            }

        }

        /// <summary>
        /// If the clicked cell lies outside the active selection, that selection is dropped and the
        /// current cell moves to the click. The menu commands read CurrentCell.RowIndex, so they
        /// then act on the row that was clicked.
        /// </summary>
        private void ShowContextMenu(int left, int right, int top, int bottom, int currentCol, int currentRow, Point location)
        {
            if (currentCol < left ||
                currentCol > right ||
                currentRow < top ||
                currentRow > bottom)
            {
                _usersGrid.Selections.Remove(_usersGrid.Selections.Ranges.ActiveRange);
                _usersGrid.CurrentCell.MoveTo(currentRow, currentCol);
            }

            AdjustContextMenu(currentRow, currentCol);
            _floatingMenu.Show(_usersGrid, location);
        }

        /// <summary>
        /// Hides every menu item, then shows one set. On the header row, the column chooser items
        /// appear, each checked when its column width is non-zero. On a data row, the four user
        /// commands appear, and "Remove all mappings" is enabled only when the current row's Panel
        /// Assignments count is above zero.
        /// </summary>
        private void AdjustContextMenu(int rowIndex, int colIndex)
        {
            foreach (var Item in _floatingMenu.Items)
            {
                ((ToolStripItem)Item).Visible = false;
            }

            if (rowIndex == 0)
            {
                // It is a selection in the header row - we always show the "choose columns" context menu.
                int index = 1;
                foreach (string colString in UsersColumn)
                {
                    foreach (ToolStripItem res in _floatingMenu.Items)
                    {
                        if (res.Text.Equals(colString))
                        {
                            res.Visible = true;
                            if (_usersGrid.ColWidths[index] == 0)
                            {
                                ((ToolStripMenuItem) res).Checked = false;
                            }
                            else
                            {
                                ((ToolStripMenuItem) res).Checked = true;
                            }
                        }
                    }
                    index++;
                }
            }
            else
            {
                _menuItemDeleteUser.Visible = true;
                _menuItemChangeUser.Visible = true;
                _menuItemShowInUserMappings.Visible = true;
                _menuItemRemoveAllMappings.Visible = true;


                if (GetPanelAssignmentsNum() > 0)
                {
                    _menuItemRemoveAllMappings.Enabled = true;
                }
                else
                {
                    _menuItemRemoveAllMappings.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Sorts by a column through a database reload. The sort arrow moves to this column's
        /// header; the loop stops after the first other arrow header it resets, since only one is
        /// kept. The direction is stored in the header's Tag and toggles on each click; the first
        /// click sorts ascending. For example, clicking Last Name twice sorts ascending, then
        /// descending.
        /// </summary>
        public void SortCol(int col)
        {
            if (_usersGrid.CurrentCell.IsEditing)
            {
                _usersGrid.CurrentCell.EndEdit();
            }

            // col_header_style is never applied to a cell.
            GridStyleInfo col_header_style = new GridStyleInfo();
            col_header_style.Tag = "";
            _UMMLog.Debug("Going to sort col " + col);
            for (int k = 1; k <= _usersGrid.ColCount; k++)
            {
                if (k != col && _usersGrid[0, k].CellType == "ColumnHeaderCell")
                {
                    _usersGrid[0, k].CellType = "Header";
                    _UMMLog.Debug("Remove sort arrow from col " + k);
                    break;
                }
            }
            _UMMLog.Debug("Apply sort arrow to col " + col);

            _usersGrid[0, col].CellType = "ColumnHeaderCell";
            ListSortDirection direction = ListSortDirection.Ascending;
            if (_usersGrid[0, col].HasTag)
            {
                if ((ListSortDirection)_usersGrid[0, col].Tag == ListSortDirection.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                }
            }
            _usersGrid[0, col].Tag = direction;


            // Now we will enumerate to the  database sort constant.
            UMMUsers.UsersColumnsEnum sortCol = UMMUsers.UsersColumnsEnum.UserID;

            bool sortAsc = true;
            if (direction == ListSortDirection.Ascending)
            {
                sortAsc = true;
            }
            else
            {
                sortAsc = false;
            }

            // Only four columns have a database sort key. Any other column, such as Passcode,
            // reloads in user ID order while its header still shows the arrow.
            switch ((UsersColIndex) col)
            {
                case UsersColIndex.FirstName:
                    sortCol = UMMUsers.UsersColumnsEnum.FirstName;
                    break;
                case UsersColIndex.MI:
                    sortCol = UMMUsers.UsersColumnsEnum.MI;
                    break;
                case UsersColIndex.LastName:
                    sortCol = UMMUsers.UsersColumnsEnum.LastName;
                    break;
                case UsersColIndex.PanelAssignments:
                    sortCol = UMMUsers.UsersColumnsEnum.PanelAssignments;
                    break;
                default:
                    sortCol = UMMUsers.UsersColumnsEnum.UserID;
                    break;
            }

            LoadControls(sortCol, sortAsc);
        }


        private void _usersGrid_CellButtonClicked(object sender, GridCellButtonClickedEventArgs e)
        {

        }

        /// <summary>
        /// A left click on a column header sorts, except while rows are still loading, when it only
        /// beeps, because a reload then would compete with the loader.
        /// </summary>
        private void _usersGrid_CellClick(object sender, GridCellClickEventArgs e)
        {
            if (e.RowIndex == 0)
            {
                if (e.ColIndex > 0)
                {
                    if (e.MouseEventArgs.Button == MouseButtons.Left)
                    {

                        if (!_loadingTable)
                        {
                            _usersGrid.Selections.Clear();
                            SortCol(e.ColIndex);
                        }
                        else
                        {
                            System.Console.Beep();                        
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Keeps ColumnWidths in step with user resizing. A new width is stored as is. When a
        /// column shrinks to 0, the stored width is negated so the old size is remembered. For
        /// example, a 120-pixel column hidden is stored as -120, and OnClickShowColumns later
        /// restores 120. Widths set by SetColumnWidths are ignored.
        /// </summary>
        private void _usersGrid_ColWidthsChanged(object sender, GridRowColSizeChangedEventArgs e)
        {
            int index = e.From;
            string theMessage = string.Format("_usersGrid_ColWidthsChanged. Column [{0}] from {1} to {2}", index, e.SavedValues[0], _usersGrid.ColWidths[index]);
            _UMMLog.Debug(theMessage);

            // user has changed the width of a column. we need to update the persistent col widths
            if (ColumnWidths != null)
            {
                InitializeColWidthSettings();
                if (!_settingInitialColumnWidths )
                {
                    if (index < ColumnWidths.Count())
                    {
                        if (_usersGrid.ColWidths[index] == 0)
                        {
                            ColumnWidths[index] = -ColumnWidths[index];
                        }
                        else
                        {
                            ColumnWidths[index] = _usersGrid.ColWidths[index];
                        }

                    }
                    
                }

            }

        }

        /// <summary>
        /// Seeds an empty ColumnWidths with the grid's current widths, one entry per column
        /// including column 0. For example, a ColCount of 12 gives 13 entries, so grid column
        /// numbers index the list directly.
        /// </summary>
        private void InitializeColWidthSettings()
        {
            if (ColumnWidths.Count == 0)
            {
                int[] theColWidths = new int[_usersGrid.ColCount + 1];
                for (int i = 0; i < theColWidths.Length; i++)
                {
                    theColWidths[i] = _usersGrid.ColWidths[i];
                }
                ColumnWidths.AddRange(theColWidths);
            }
        }

        /// <summary>
        /// The grid's own hiding is cancelled and the width set to 0 instead, so hidden columns
        /// always follow the zero-width rule that ColumnWidths and the chooser menu expect.
        /// </summary>
        private void _usersGrid_ColsHiding(object sender, GridRowColHidingEventArgs e)
        {
            int index = e.From;
            string theMessage = string.Format("_usersGrid_ColsHiding. Column [{0}] to {1}", index, _usersGrid.ColWidths[index]);
            _UMMLog.Debug(theMessage);

            // user has clicked the column chooser and either to hide the release the column. we will not allow hiding of a column so set the cancel flag
            e.Cancel = true;
            _usersGrid.ColWidths[index] = 0;
        }

        private void _menuItemShowInUserMappings_Click(object sender, EventArgs e)
        {
            int rowIndex = _usersGrid.CurrentCell.RowIndex;
            string user = _usersGrid[rowIndex, (int)UsersColIndex.UserID].Text;
            SendShowInUserMappingEvent(user, UserMappingEventEnum.Refresh);

        }

        /// <summary>
        /// Blank IDs are ignored. Otherwise a UserMappingEvent of the given kind is raised through
        /// UMMEvents for listeners elsewhere.
        /// </summary>
        private void SendShowInUserMappingEvent(string userID, UserMappingEventEnum eventType)
        {
            if ((!string.IsNullOrWhiteSpace(userID)))
            {

                UserMappingEvent theAlarmEvent = new UserMappingEvent();
                theAlarmEvent.EventType = eventType;
                theAlarmEvent.userID = userID;

                UMMEvents.ThrowGenericEvent(theAlarmEvent);
            }

        }

        private void _menuItemDeleteUser_Click(object sender, EventArgs e)
        {

            ShowRemoveMappiingAndDeleteUserBox(true);



        }

        /// <summary>
        /// Confirms and then deletes the current row's user, or removes all of that user's panel
        /// mappings. The mapping count comes from the grid cell; unparsable text counts as 0.
        /// Removing mappings with none shows a warning and stops. Panel mappings are cleared first,
        /// then the area levels, attributes and user record, and a Remove mapping event is sent
        /// last.
        /// </summary>
        private void ShowRemoveMappiingAndDeleteUserBox(bool deleteUser)
        {
            int rowIndex = _usersGrid.CurrentCell.RowIndex;
            if (rowIndex > 0)
            {
                // Show the dialog box
                // Then delete the user, then call OnRefreshUsersAndAccounts
                
                string userName = _usersGrid[rowIndex, (int)UsersColIndex.UserID].Text;
                string mappingNumStr = _usersGrid[rowIndex, (int)UsersColIndex.PanelAssignments].Text;
                string lastName = _usersGrid[rowIndex, (int)UsersColIndex.LastName].Text;
                string firstName = _usersGrid[rowIndex, (int)UsersColIndex.FirstName].Text;


                string message = string.Empty;
                string title = string.Empty;
                if (deleteUser)
                {
                    message = string.Format("Click OK to delete User {0}: {1} {2}.", userName, firstName, lastName);
                    title = "Delete User " + userName;
                }
                else
                {
                    message = string.Format("Click OK to remove all panel/user mappings associated with user {0}.",
                                            userName);
                    title = "Remove all mappings with " + userName;
                }
                bool needMappingRemoval = false;
                int mappingNum = 0;
                int.TryParse(mappingNumStr, out mappingNum);
                if (mappingNum > 0)
                {
                    string panelString = "panel";
                    // Picks "panel" or "panels" for the message; for example, 3 gives "assigned to
                    // 3 panels".
                    if (mappingNum > 1)
                    {
                        panelString = "panels";
                    }
                    needMappingRemoval = true;
                    if (deleteUser)
                    {
                        message = string.Format("User {0} is assigned to {1} {2}. Click OK to delete User {0}: {3} {4} and remove all panel/user mappings associated with this user", userName, mappingNum, panelString,
                                            firstName, lastName);
                    }
                }

                if (!deleteUser && !needMappingRemoval)
                {
                    MessageBox.Show(string.Format("There are no panels assigned to user {0}.", userName), "No Mappings", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show(message, title,
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (needMappingRemoval)
                    {
                        // remove the mappings and the user from the gui Pass this event along to delete the mappings from 
                        DeleteUserMappings(userName);
                    }

                    if (deleteUser)
                    {
                        // we need to clean up the user attributes table too
                        UMMUserAttributeDTO attr = UMMUserAttributes.Get(userName);
                        // Area levels and attributes are removed only when an attribute record
                        // exists; the user record is removed either way.
                        if (attr != null)
                        {
                            UMMUserArealevelMappings.Remove(userName);
                            UMMUserAttributes.Remove(userName);
                        }
                        UMMUsers.Remove(userName);
                    }

                    if (needMappingRemoval)
                    {
                        SendShowInUserMappingEvent(userName, UMM.EventObjects.UserMappingEventEnum.Remove);
                    }
                }
            }
            
        }

        private void UsersControl_Enter(object sender, EventArgs e)
        {
            if (MainWindow != null)
            {
                // Makes the Enter key on the main window open the change dialog while this control
                // has focus.
                MainWindow.AcceptButton = this._changeUserBtn;
            }
        }

        /// <summary>
        /// The grid's EnterKeyBehavior is None, so Return does not move the cell and opens the
        /// change dialog instead.
        /// </summary>
        private void _usersGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ShowChangeUsersDialogBox();
            }
        }

        /// <summary>
        /// With the current cell always in column 0, handlers read only CurrentCell.RowIndex to
        /// find the selected user.
        /// </summary>
        private void _usersGrid_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
        {
            // Always force current cell to the first column
            e.ColIndex = 0;
        }

        private void _menuItemChangeUser_Click(object sender, EventArgs e)
        {
            ShowChangeUsersDialogBox();
        }

        private void _usersGrid_CellDoubleClick(object sender, GridCellClickEventArgs e)
        {
            if (e.RowIndex > 0)
            {
                string user = _usersGrid[e.RowIndex, (int)UsersColIndex.UserID].Text;
                SendShowInUserMappingEvent(user, UserMappingEventEnum.Refresh);
            }
        }

        /// <summary>
        /// Waits at most 100 ms. If the loader is still running, the stop flag makes it quit at its
        /// next check, and an InvalidOperationException from a failed Invoke is swallowed because
        /// the flag is set.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // stop the background loading thread if it is still running
            if (_loadingTable && m_ListenThread != null && m_ListenThread.IsAlive)
            {
                m_killThread = true;
                m_ListenThread.Join(100);
            }
        }

        /// <summary>
        /// Row heights are fixed.
        /// </summary>
        private void _usersGrid_RowHeightsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// The row header column can shrink no lower than 20 pixels, and a resize without values is
        /// cancelled; other columns may go to 0, which hides them.
        /// </summary>
        private void _usersGrid_ColWidthsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            if (e.From == 0)
            {
                if (e.Values != null && e.Values.Length != 0)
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

        private void _usersGrid_ClipboardCanPaste(object sender, GridCutPasteEventArgs e)
        {
            // pasting into the grid is not allowed
            e.Handled = true;
            e.Result = false;
            // The beep signals to the operator that the paste was refused.
            System.Console.Beep();
        }

        
        /// <summary>
        /// An attribute change alters the passcode, card and key cells. The matching row is redrawn
        /// on the UI thread from a fresh database read, in the same way as for mapping changes.
        /// </summary>
        private void UMMUserAttributesOnOnChangeStateData(DBEventItems oneCSDE)
        {
            if (oneCSDE.StateEventType == RPSEventType.ChangeItem
                || oneCSDE.StateEventType == RPSEventType.AddItem
                || oneCSDE.StateEventType == RPSEventType.DeleteItem)
            {
                if (oneCSDE.ListType == typeof(UMMUserAttributeDTO) && oneCSDE.Item != null)
                {
                    Action action = () =>
                    {
                        var userAttr = (UMMUserAttributeDTO)oneCSDE.Item;
                        // pass in the user id and we can update the panel assignments column

                        for (int i = 1; i <= _usersGrid.RowCount; i++)  // we need to offset to compensate for hidden column 0
                        {
                            string gridUserNumber = _usersGrid[i, 1].Text;
                            if (!String.IsNullOrWhiteSpace(gridUserNumber) && gridUserNumber.Equals(userAttr.UserID))
                            {
                                UMMUserDTO user = UMMUsers.Get(userAttr.UserID, true);
                                if (user == null)
                                {
                                    break;
                                }
                                DisplayOneCompleteRowWithUserInformation(i, user.UserID, user.FirstName, user.LastName, user.MiddleInitial, user.UserMappings);
                                break;
                            }
                        }
                    };
                    this.BeginInvoke(action);
                }
            }
        }

        /// <summary>
        /// An area-level change alters the Authorities tip, and the matching row is redrawn in the
        /// same way.
        /// </summary>
        private void UMMUserAreaLevelOnOnChangeStateData(DBEventItems oneCSDE)
        {
            if (oneCSDE.StateEventType == RPSEventType.ChangeItem
                || oneCSDE.StateEventType == RPSEventType.AddItem
                || oneCSDE.StateEventType == RPSEventType.DeleteItem)
            {
                if (oneCSDE.ListType == typeof(UMMUserArealevelmappingDTO) && oneCSDE.Item != null)
                {
                    Action action = () =>
                    {
                        var userAreaMapping = (UMMUserArealevelmappingDTO)oneCSDE.Item;
                        // pass in the user id and we can update the panel assignments column

                        for (int i = 1; i <= _usersGrid.RowCount; i++)  // we need to offset to compensate for hidden column 0
                        {
                            string gridUserNumber = _usersGrid[i, 1].Text;
                            if (!String.IsNullOrWhiteSpace(gridUserNumber) && gridUserNumber.Equals(userAreaMapping.UserID))
                            {
                                UMMUserDTO user = UMMUsers.Get(userAreaMapping.UserID, true);
                                if (user == null)
                                {
                                    break;
                                }
                                DisplayOneCompleteRowWithUserInformation(i, user.UserID, user.FirstName, user.LastName, user.MiddleInitial, user.UserMappings);
                                break;
                            }
                        }
                    };
                    this.BeginInvoke(action);
                }
            }
        }

        /// <summary>
        /// A null array clears the tip. A non-empty authorities string sets "Details..." with that
        /// string as the tip; an empty string leaves the cell unchanged.
        /// </summary>
        private void SetAreaLevelsCellPropertiesAndTips(int rowIndex, int[] areaLevels)
        {
            if (areaLevels != null)
            {
                string areaDetailsTip = AuditRPS.BuildAreaAuthorityString(areaLevels);

                if (!string.IsNullOrWhiteSpace(areaDetailsTip))
                {
                    _usersGrid[rowIndex, (int)UsersColIndex.Authorities].Text = "Details...";
                    _usersGrid[rowIndex, (int)UsersColIndex.Authorities].CellTipText = areaDetailsTip;
                }
            }
            else
            {
                _usersGrid[rowIndex, (int)UsersColIndex.Authorities].CellTipText = string.Empty;
            }
        }


        /// <summary>
        /// Returns one level per area-authority slot, zero where the user has no row. Slot IDs are
        /// 1-based and the array 0-based, so for example a row with ID 3 and level "2" sets
        /// areaLevels[2] = 2. AreaLevels is parsed with int.Parse, which throws on non-numeric
        /// text.
        /// </summary>
        private int[] GetUserAreaLevels(string userID)
        {

            int[] areaLevels = new int[AuditRPS.MAX_USER_AUTH_LEVEL]; // default to no authority

            // now lets add in all of the authority levels.
            List<UMMUserArealevelmappingDTO> userMappings =  UMMUserArealevelMappings.GetUsersAreaLevelareaLevelMappings(userID);
            if (userMappings != null)
            {

                foreach (var mapping in userMappings)
                {
                    // we are gauranteed to have all of our user area mappings in order.
                    // the UserArealevelMappingID will be 1-8

                    areaLevels[mapping.UserArealevelMappingID - 1] = int.Parse(mapping.AreaLevels);
                }

            }

            return areaLevels;
        }

        /// <summary>
        /// Writes one level per slot, and the array position plus one is the slot ID. A level of
        /// zero or below deletes the slot's row if one exists. A positive level adds the row or
        /// replaces it. For example, [0, 3] removes slot 1 and stores "3" in slot 2.
        /// </summary>
        private void SaveUserAreaLevels(string userID, int[] areaLevels)
        {
            
            int mappingID = 1;
            foreach (var level in areaLevels)
            {
                UMMUserArealevelmappingDTO thePanelMapping = UMMUserArealevelMappings.Get(userID, mappingID);
                if (level <= 0)
                {
                    // remove it if there
                    if (thePanelMapping != null)
                    {
                        UMMUserArealevelMappings.Remove(thePanelMapping.UserID, thePanelMapping.UserArealevelMappingID);
                    }
                }
                else
                {
                    // we are changing an existing user area level
                    if (thePanelMapping == null)
                    {
                        // we are adding a new
                        UMMUserArealevelMappings.Add(userID, mappingID, level.ToString());    
                    }
                    else
                    {
                        UMMUserArealevelMappings.Change(new UMMUserArealevelmappingDTO() {UserID = userID, UserArealevelMappingID = mappingID, AreaLevels = level.ToString()}); 
                    }
                    
                }


                mappingID++;
            }
        }

        /// <summary>
        /// For each of the user's mappings, the mapping row is removed, then the panel account with
        /// the same trimmed name is loaded from the database. The user's slot on that panel is
        /// reset to blank credentials under the name "User N". The panel data is saved back, an
        /// audit event is raised, and the panel is marked for update.
        /// </summary>
        private void DeleteUserMappings(string userID)
        {


            List<UMMUserMappingDTO> mappings = UMMUserMappings.GetUsersMappings(userID);

            if ((mappings != null)&&(mappings.Count > 0))
            {
                foreach (var mapping in mappings)
                {
                    string panelName = mapping.PanelName.Trim();
                    string userNumber = mapping.UserNumber.ToString();
                    UMMUserMappings.Remove(userID, mapping.PanelName);

                    foreach (var account in PanelAccounts)
                    {
                        if (account.Name.Equals(panelName))
                        {
                            // Create an instance of a panel, configure it, get any pif data, convert to useful data for database transaction.
                            STBasePanel thePanel = null;

                            thePanel = STPanelFactory.CreatePanel(account.PanelType);
                            thePanel.Account = panelName;
                            thePanel.DBSource = new PIFDB();
                            ((BaseDatabase)thePanel.DBSource).SQLServer = DB.SQLServer;
                            ((BaseDatabase)thePanel.DBSource).RPSDB = DB.RPSDB;
                            ((BaseDatabase)thePanel.DBSource).SQLUser = DB.SQLUser;
                            ((BaseDatabase)thePanel.DBSource).SQLPassword = DB.SQLPassword;
                            ((BaseDatabase)thePanel.DBSource).UseWindowsAuth = DB.UseWindowsAuth;
                            // Get the panel itself
                            thePanel.GetPIFBytes();
                            // The panel's user list must be built from its stored data before
                            // GetUser can return the slot changed below.
                            thePanel.Items.FromPIF(true); // sends in append as true, and also sets up userIdx.

                            PanelAttributes pAttrs = thePanel.GetAttributes();

                            // Get new passcode and check. We will update the user data to fix the passcode on the panel.
                            string newPasscode = string.Empty;
                            // When this option is set, random passcodes are drawn until one passes
                            // the panel's validation for this user number; otherwise the passcode
                            // is cleared.
                            if (UMMOptions.RandomizePasscodeOnDelete)
                            {
                                bool auditDuressPlus1 = UMMOptions.AuditDuressPlus1;
                                bool isValidPasscode = false;
                                AuditRPS rpsAudit = new AuditRPS();
                                while (isValidPasscode == false)
                                {
                                    newPasscode = GenerateRandomPasscode();
                                    if (rpsAudit.ValidatePasscode(newPasscode, userNumber, thePanel, auditDuressPlus1))
                                    {
                                        isValidPasscode = true;
                                    }
                                }
                            }



                            // Need to calculate a new sitecode and cardData because we use these in the alarm thread to denote the user has a mapping
                            string userName = string.Format("User {0}", userNumber);
                            // These placeholder site code and card values depend on the panel's
                            // card format. The existing comment notes that other code reads them
                            // to tell whether the user is mapped.
                            string sitecode = AuditRPS.SITE_CODE_DISABLED.ToString();
                            string cardData = AuditRPS.BLANK_CARD_DATA.ToString();
                             
                            if (pAttrs.CardDataType == PanelAttributes.CardDataTypes.iStar_54_bit)
                            {
                                sitecode = AuditRPS.SITE_CODE_37_BIT_WITH_SITECODE.ToString();
                                cardData = AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX.ToString();

                            }
                            else if (pAttrs.CardDataType == PanelAttributes.CardDataTypes.iStar_10_byte_card)
                            {
                                sitecode = string.Empty;
                                cardData = 1099511627775L.ToString();
                            }
                            string keyFob = string.Empty;
                            int[] areaLevels = new int[AuditRPS.MAX_USER_AUTH_LEVEL];
                            byte userGroup = 0;
                            string remoteAccess = "No";
                            UpdateUserBasedOnMapping(thePanel, userName, userNumber,
                                                     newPasscode, sitecode,
                                                     cardData, keyFob,
                                                     userGroup.ToString(),
                                                     remoteAccess, areaLevels
                                                     );

                            UMMEvents.ThrowAuditEvent(-1, string.Format("Removed Mapping between {0} and {1}", panelName, userName), AuditEventEnum.Information);
                            // mark the panel as dirty to sync up the listview
                            PanelEvent theEvent = new PanelEvent();
                            theEvent.ItemType = PanelEventEnum.Update;
                            theEvent.PanelName = panelName;
                            UMMEvents.ThrowGenericEvent(theEvent);
                            
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Parses the string fields and writes them into the panel's user at userNumber, then saves
        /// the panel data back to the database. Fields that fail to parse keep their defaults of 0.
        /// A remote-access value of "Yes" enables access, "No" disables it, and anything else
        /// becomes NA. The data is saved even when no user is found at that number.
        /// </summary>
        private void UpdateUserBasedOnMapping(STBasePanel onePanel, string userName, string userNumberStr, string passcode, string siteCodeStr, string cardDataStr, string keyFob, string userGroupStr, string remoteAccessStr,  int[] areaLevels)
        {
            int userNumber = -1;
            int siteCode = 0;
            long cardData = 0;
            byte userGroup = 0;
            int.TryParse(userNumberStr, out userNumber);
            byte.TryParse(userGroupStr, out userGroup);
            int.TryParse(siteCodeStr, out siteCode);
            long.TryParse(cardDataStr, out cardData);
            RPSEnums.RemoteAccessTypes remoteAccess = RPSEnums.RemoteAccessTypes.NA;

            if (remoteAccessStr.Equals("Yes"))
            {
                remoteAccess = RPSEnums.RemoteAccessTypes.Enabled;
            }
            else if (remoteAccessStr.Equals("No"))
            {
                remoteAccess = RPSEnums.RemoteAccessTypes.Disabled;
            }

            if (userNumber != -1)
            {
                RPSUser theUser = onePanel.GetUser(userNumber);
                if (theUser != null)
                {
                    theUser.Passcode = passcode;
                    theUser.UserNameFirstLanguage = userName;
                    theUser.SiteCode = siteCode;
                    theUser.AccessCode = cardData;
                    theUser.UserGroup = userGroup;
                    theUser.KeyFob = keyFob;
                    theUser.RemoteAccess = remoteAccess;
                    theUser.AreaLevels = areaLevels;
                    onePanel.SetUser(userNumber, theUser);
                    // The panel's raw data is rebuilt from its items so that SetPif below saves
                    // the changed user.
                    onePanel.Items.ToPIF();
                }
                onePanel.DBSource.SetPif(onePanel.Items.RawPIF, onePanel.Account);
            }


        }

        /// <summary>
        /// Draws four cryptographically random bytes as an unsigned integer and maps it into
        /// 100000–999998, so the result always has six digits. For example, 1000000 % 899999 =
        /// 100001, and adding 100000 gives "200001".
        /// </summary>
        private string GenerateRandomPasscode()
        {
            int val = 0;
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] bytes = new byte[4];
                random.GetBytes(bytes);
                val = 100000 + (int)(BitConverter.ToUInt32(bytes, 0) % 899999);
            }

            return string.Format("{0,6}", val);

        }

        private void _menuItemRemoveAllMappings_Click(object sender, EventArgs e)
        {
            ShowRemoveMappiingAndDeleteUserBox(false);
        }

        /// <summary>
        /// Reads the current row's Panel Assignments count. The header row or unparsable text gives
        /// 0.
        /// </summary>
        private int GetPanelAssignmentsNum()
        {
            int panelMappingNum = 0;
            int rowIndex = _usersGrid.CurrentCell.RowIndex;
            if (rowIndex > 0)
            {
                int.TryParse(_usersGrid[rowIndex, (int)UsersColIndex.PanelAssignments].Text, out panelMappingNum);
            }
            return panelMappingNum;
        }

        /// <summary>
        /// Opens UpdateMappedPanelsDlg for the current row, passing the grid, row index and
        /// connection settings. On OK it sends an Update mapping event and returns the dialog's
        /// Success flag; any other result returns false.
        /// </summary>
        private bool ShowMappedPanelBox(string userName, RPSUser changedUser)
        {
            int rowIndex = _usersGrid.CurrentCell.RowIndex;
            bool success = false;
            // update the mapped panels
            UpdateMappedPanelsDlg updateMappedPanelsDlg = new UpdateMappedPanelsDlg();
            updateMappedPanelsDlg.UserID = userName;
            updateMappedPanelsDlg.UMMEvents = UMMEvents;
            updateMappedPanelsDlg.DB = DB;
            updateMappedPanelsDlg.PanelAccounts = PanelAccounts;
            updateMappedPanelsDlg.DataGrid = _usersGrid;
            updateMappedPanelsDlg.RowIndex = rowIndex;
            updateMappedPanelsDlg.UMMOperator = UMMOperator;
            updateMappedPanelsDlg.ChangedUser = changedUser;

            DialogResult result = updateMappedPanelsDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // we might need to update the userTip when we change users
                SendShowInUserMappingEvent(userName, UserMappingEventEnum.Update);


                success = updateMappedPanelsDlg.Success;
            }

            return success;

        }

        /// <summary>
        /// Disposes the designer component container, which owns the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a fixed 25-pixel strip holding the Add and Change buttons above the
        /// grid, the four header and standard styles, the context menu items and all event wiring.
        /// AllowSelection is set to None here, but the constructor replaces it afterwards. The four
        /// autocomplete column objects are configured but not attached to any control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GridBaseStyle gridBaseStyle1 = new GridBaseStyle();
            GridBaseStyle gridBaseStyle2 = new GridBaseStyle();
            GridBaseStyle gridBaseStyle3 = new GridBaseStyle();
            GridBaseStyle gridBaseStyle4 = new GridBaseStyle();
            this._AAndUSplitter = new SplitContainerAdv();
            this._changeUserBtn = new System.Windows.Forms.Button();
            this._addUserBtn = new System.Windows.Forms.Button();
            this._usersGrid = new GridControl();
            this.autoCompleteDataColumnInfo1 = new AutoCompleteDataColumnInfo("Account", 80, true);
            this.autoCompleteDataColumnInfo2 = new AutoCompleteDataColumnInfo("Type", 80, true);
            this.autoCompleteDataColumnInfo3 = new AutoCompleteDataColumnInfo("Location", 120, true);
            this.autoCompleteDataColumnInfo4 = new AutoCompleteDataColumnInfo("Description", 120, true);
            this._floatingMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._menuItemShowInUserMappings = new System.Windows.Forms.ToolStripMenuItem();
            this._menuItemChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this._menuItemDeleteUser = new System.Windows.Forms.ToolStripMenuItem();
            this._menuItemSeparator = new System.Windows.Forms.ToolStripSeparator();
            this._menuItemRemoveAllMappings = new System.Windows.Forms.ToolStripMenuItem();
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
            this._AAndUSplitter.Panel1.Controls.Add(this._changeUserBtn);
            this._AAndUSplitter.Panel1.Controls.Add(this._addUserBtn);
            // 
            // _AAndUSplitter.Panel2
            // 
            this._AAndUSplitter.Panel2.Controls.Add(this._usersGrid);
            this._AAndUSplitter.Size = new System.Drawing.Size(764, 287);
            this._AAndUSplitter.SplitterDistance = 25;
            this._AAndUSplitter.SplitterWidth = 1;
            this._AAndUSplitter.TabIndex = 0;
            // 
            // _changeUserBtn
            // 
            this._changeUserBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._changeUserBtn.Location = new System.Drawing.Point(634, 1);
            this._changeUserBtn.Name = "_changeUserBtn";
            this._changeUserBtn.Size = new System.Drawing.Size(95, 23);
            this._changeUserBtn.TabIndex = 6;
            this._changeUserBtn.Text = "&Change User...";
            this._changeUserBtn.UseVisualStyleBackColor = true;
            this._changeUserBtn.Click += new System.EventHandler(this._changeUserBtn_Click);
            // 
            // _addUserBtn
            // 
            this._addUserBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._addUserBtn.Location = new System.Drawing.Point(553, 1);
            this._addUserBtn.Name = "_addUserBtn";
            this._addUserBtn.Size = new System.Drawing.Size(75, 23);
            this._addUserBtn.TabIndex = 5;
            this._addUserBtn.Text = "&Add User...";
            this._addUserBtn.UseVisualStyleBackColor = true;
            this._addUserBtn.Click += new System.EventHandler(this._selectBtn_Click);
            // 
            // _usersGrid
            // 
            this._usersGrid.AllowSelection = GridSelectionFlags.None;
            gridBaseStyle1.Name = "Header";
            gridBaseStyle1.StyleInfo.Borders.Bottom = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Left = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Right = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Top = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.CellType = "Header";
            gridBaseStyle1.StyleInfo.Font.Bold = true;
            gridBaseStyle1.StyleInfo.Interior = new BrushInfo(GradientStyle.Vertical, System.Drawing.Color.FromArgb(203, 199, 184), System.Drawing.Color.FromArgb(238, 234, 216));
            gridBaseStyle1.StyleInfo.VerticalAlignment = GridVerticalAlignment.Middle;
            gridBaseStyle2.Name = "Standard";
            gridBaseStyle2.StyleInfo.Font.Facename = "Tahoma";
            gridBaseStyle2.StyleInfo.Interior = new BrushInfo(System.Drawing.SystemColors.Window);
            gridBaseStyle3.Name = "Column Header";
            gridBaseStyle3.StyleInfo.BaseStyle = "Header";
            gridBaseStyle3.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Center;
            gridBaseStyle4.Name = "Row Header";
            gridBaseStyle4.StyleInfo.BaseStyle = "Header";
            gridBaseStyle4.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Left;
            gridBaseStyle4.StyleInfo.Interior = new BrushInfo(GradientStyle.Horizontal, System.Drawing.Color.FromArgb(203, 199, 184), System.Drawing.Color.FromArgb(238, 234, 216));
            this._usersGrid.BaseStylesMap.AddRange(new GridBaseStyle[] {
            gridBaseStyle1,
            gridBaseStyle2,
            gridBaseStyle3,
            gridBaseStyle4});
            this._usersGrid.ColWidthEntries.AddRange(new GridColWidth[] {
            new GridColWidth(0, 35)});
            this._usersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._usersGrid.EnterKeyBehavior = GridDirectionType.None;
            this._usersGrid.ExcelLikeCurrentCell = true;
            this._usersGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this._usersGrid.ListBoxSelectionMode = System.Windows.Forms.SelectionMode.One;
            this._usersGrid.Location = new System.Drawing.Point(0, 0);
            this._usersGrid.Name = "_usersGrid";
            this._usersGrid.Properties.ForceImmediateRepaint = false;
            this._usersGrid.Properties.MarkColHeader = true;
            this._usersGrid.Properties.MarkRowHeader = true;
            this._usersGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._usersGrid.RowHeightEntries.AddRange(new GridRowHeight[] {
            new GridRowHeight(0, 25)});
            this._usersGrid.SerializeCellsBehavior = GridSerializeCellsBehavior.SerializeIntoCode;
            this._usersGrid.Size = new System.Drawing.Size(764, 261);
            this._usersGrid.SmartSizeBox = false;
            this._usersGrid.TabIndex = 1;
            this._usersGrid.UseRightToLeftCompatibleTextBox = true;
            this._usersGrid.VScrollBehavior = GridScrollbarMode.Enabled;
            this._usersGrid.CellsChanged += new GridCellsChangedEventHandler(this._usersGrid_CellsChanged);
            this._usersGrid.RowHeightsChanging += new GridRowColSizeChangingEventHandler(this._usersGrid_RowHeightsChanging);
            this._usersGrid.ColWidthsChanged += new GridRowColSizeChangedEventHandler(this._usersGrid_ColWidthsChanged);
            this._usersGrid.ColWidthsChanging += new GridRowColSizeChangingEventHandler(this._usersGrid_ColWidthsChanging);
            this._usersGrid.ColsHiding += new GridRowColHidingEventHandler(this._usersGrid_ColsHiding);
            this._usersGrid.ClipboardCanPaste += new GridCutPasteEventHandler(this._usersGrid_ClipboardCanPaste);
            this._usersGrid.ClipboardPaste += new GridCutPasteEventHandler(this._AcctAndUsersGrid_ClipboardPaste);
            this._usersGrid.CellButtonClicked += new GridCellButtonClickedEventHandler(this._usersGrid_CellButtonClicked);
            this._usersGrid.CurrentCellActivating += new GridCurrentCellActivatingEventHandler(this._usersGrid_CurrentCellActivating);
            this._usersGrid.CurrentCellChanged += new System.EventHandler(this._AcctAndUsersGrid_CurrentCellChanged);
            this._usersGrid.CurrentCellAcceptedChanges += new System.ComponentModel.CancelEventHandler(this._usersGrid_CurrentCellAcceptedChanges);
            this._usersGrid.CellClick += new GridCellClickEventHandler(this._usersGrid_CellClick);
            this._usersGrid.CellDoubleClick += new GridCellClickEventHandler(this._usersGrid_CellDoubleClick);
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
            this._menuItemShowInUserMappings,
            this._menuItemChangeUser,
            this._menuItemRemoveAllMappings,
            this._menuItemDeleteUser,
            this._menuItemSeparator});
            this._floatingMenu.Name = "_floatingMenu";
            this._floatingMenu.Size = new System.Drawing.Size(199, 120);
            // 
            // _menuItemShowInUserMappings
            // 
            this._menuItemShowInUserMappings.Name = "_menuItemShowInUserMappings";
            this._menuItemShowInUserMappings.Size = new System.Drawing.Size(198, 22);
            this._menuItemShowInUserMappings.Text = "&Show in User Mappings";
            this._menuItemShowInUserMappings.Click += new System.EventHandler(this._menuItemShowInUserMappings_Click);
            // 
            // _menuItemChangeUser
            // 
            this._menuItemChangeUser.Name = "_menuItemChangeUser";
            this._menuItemChangeUser.Size = new System.Drawing.Size(198, 22);
            this._menuItemChangeUser.Text = "&Change User...";
            this._menuItemChangeUser.Click += new System.EventHandler(this._menuItemChangeUser_Click);
            // 
            // _menuItemDeleteUser
            // 
            this._menuItemDeleteUser.Name = "_menuItemDeleteUser";
            this._menuItemDeleteUser.Size = new System.Drawing.Size(198, 22);
            this._menuItemDeleteUser.Text = "&Delete User...";
            this._menuItemDeleteUser.Click += new System.EventHandler(this._menuItemDeleteUser_Click);
            // 
            // _menuItemSeparator
            // 
            this._menuItemSeparator.Name = "_menuItemSeparator";
            this._menuItemSeparator.Size = new System.Drawing.Size(195, 6);
            // 
            // _menuItemRemoveAllMappings
            // 
            this._menuItemRemoveAllMappings.Name = "_menuItemRemoveAllMappings";
            this._menuItemRemoveAllMappings.Size = new System.Drawing.Size(198, 22);
            this._menuItemRemoveAllMappings.Text = "&Remove all mappings...";
            this._menuItemRemoveAllMappings.Click += new System.EventHandler(this._menuItemRemoveAllMappings_Click);
            // 
            // UsersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this._AAndUSplitter);
            this.Name = "UsersControl";
            this.Size = new System.Drawing.Size(764, 287);
            this.Load += new System.EventHandler(this.AccountsAndUsersControl_Load);
            this.Enter += new System.EventHandler(this.UsersControl_Enter);
            this._AAndUSplitter.Panel1.ResumeLayout(false);
            this._AAndUSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._AAndUSplitter)).EndInit();
            this._AAndUSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._usersGrid)).EndInit();
            this._floatingMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
