using BasePanel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;

namespace UMM.CustomControls
{
    public partial class HistoryControl : UserControl
    {
        private const string GET50RECORDS = "Get latest 50 records";
        private const string GET500RECORDS = "Get latest 500 records";
        private const string GETALLRECORDS = "Get all records";

        private BasePanel.Log.RPSLog _UMMLog = BasePanel.Log.RPSLog.LogSingleton;

        // -------------------------------------------------------------------------- Properties        
        public enum HistoryColIndex
        {
            /// <summary>
            /// These values are the grid column indexes, and column 0 is the row header. They
            /// follow the order of UsersColumn.
            /// </summary>
            DateTime = 1,
            ChangedBy = 2,
            PanelName = 3,
            UserNumber = 4,
            FieldChanged = 5,
            ChangedFrom = 6,
            ChangedTo = 7
        }

        /// <summary>
        /// This order sets the grid columns, the header titles and the text of the show/hide menu
        /// items.
        /// </summary>
        public static string[] UsersColumn = new string[] { 
            "Date/Time", 
            "Changed By", 
            "Panel Name", 
            "User #", 
            "Field Changed", 
            "From", 
            "To"
        };


        /// <summary>
        /// Indexed by grid column, so entry 0 is the row header column. A negative entry means the
        /// column is hidden, and its magnitude is the width to restore. Zero means hidden with no
        /// width to restore. When null, width changes are not recorded. An empty list is filled
        /// from the current grid widths on first use.
        /// </summary>
        public List<int> ColumnWidths { get; set; }

        public EventObjects.EventManager UMMEvents { get; set; }

        // When the refresh button is pressed because the tab is re-visited, this lets us put the 
        // focus back on the Clear button so the Enter key that took us here doesn't press 
        // some other unrelated button on the form
        public Form MainWindow { get; set; }

        //-------------------------------------------------------------------------- Construction

        /// <summary>
        /// Construct a HistoryControl
        /// </summary>
        public HistoryControl()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                _usersGrid.RowCount = 0;
                _usersGrid.ColCount = UsersColumn.Count();
                ApplyColumnHeaders();

                _usersGrid.SelectCellsMouseButtonsMask = MouseButtons.Left;
                _usersGrid.CommandStack.Enabled = true;

                _usersGrid.AllowSelection = GridSelectionFlags.Row | GridSelectionFlags.Table | GridSelectionFlags.Cell |
                                            GridSelectionFlags.Multiple | GridSelectionFlags.Shift |
                                            GridSelectionFlags.Keyboard | GridSelectionFlags.AlphaBlend;
                // Registers the cell type that SortCol puts on the sorted header to show the sort
                // glyph.
                _usersGrid.CellModels.Add("ColumnHeaderCell", new GridSortColumnHeaderCellModel(_usersGrid.Model));

                int colIndex = 1;
                foreach (string colName in UsersColumn)
                {
                    ToolStripMenuItem floatingMenuColumnOptions = new ToolStripMenuItem();
                    floatingMenuColumnOptions.Text = colName;
                    floatingMenuColumnOptions.Tag = String.Format("_col{0}", colIndex);

                    floatingMenuColumnOptions.Name = String.Format("_col{0}", colIndex);

                    // Items are created from text alone. OnClickShowColumns and AdjustContextMenu
                    // find the column by comparing this text with UsersColumn.
                    _floatingMenu.Items.Add(colName);
                    _floatingMenu.Items[_floatingMenu.Items.Count - 1].Click += new EventHandler(OnClickShowColumns);

                    colIndex++;
                }

                // The button text doubles as the current choice. RefreshWithHistory switches on
                // it.
                _refreshSplitBtn.Text = GETALLRECORDS;

                // The Refresh drop down list includes choices for several differing numbers of recent history rows
                var item = new ToolStripMenuItem();
                item.Text = GET50RECORDS;
                _refreshSplitBtn.DropDownItems.Add(item);

                item = new ToolStripMenuItem();
                item.Text = GET500RECORDS;
                _refreshSplitBtn.DropDownItems.Add(item);

                item = new ToolStripMenuItem();
                item.Text = GETALLRECORDS;
                _refreshSplitBtn.DropDownItems.Add(item);
            }
        }

        // There are two different sizing issues we need to resolve:
        // Did the user resize the columns previously?
        // Did the user actually navigate to this panel piece of UMM this session?
        // If anyone had one of the two settings from a previous session, apply it 
        // so this grid looks the same again

        #region Column Widths

        private bool _settingInitialColumnWidths = false;

        private void SetColumnWidths()
        {
            if (ColumnWidths != null)
            {
                // Hiding a column below fires ColWidthsChanged. Without this flag, that handler
                // would negate the saved value again and turn a hidden entry such as -120 into
                // +120.
                _settingInitialColumnWidths = true;

                // If the list has fewer entries than the grid has columns, the remaining columns
                // keep their current widths.
                for (int colIndex = 0; colIndex < ColumnWidths.Count(); colIndex++)
                {
                    if (ColumnWidths[colIndex] > 0)
                    {
                        _usersGrid.ColWidths[colIndex] = ColumnWidths[colIndex];
                    }
                    else
                    {
                        // The negative saved value is kept, so the column menu can restore it
                        // later.
                        _usersGrid.ColWidths[colIndex] = 0; // hidden column
                    }
                }
                _settingInitialColumnWidths = false;
            }
        }

        #endregion

        /// <summary>
        /// Callback method for click event on the context menu to show or hide the Accounts grid columns
        /// </summary>
        /// <param name="sender">Object containing column name info</param>
        /// <param name="e">Event Time</param>
        private void OnClickShowColumns(object sender, EventArgs e)
        {
            // Cast myself (my sender) back to what I really am
            ToolStripMenuItem currentItem = (ToolStripMenuItem)sender;

            // Flip the 'checked' value
            currentItem.Checked = !currentItem.Checked;

            // Need to get the column name
            bool foundName = false;
            // Starts at 1 because grid column 0 is the row header. The match is by menu text, so
            // the column titles must stay unique.
            int column = 1;
            foreach (string colName in HistoryControl.UsersColumn)
            {
                if (currentItem.Text.Equals(colName))
                {
                    foundName = true;
                    break;
                }
                column++;
            }

            // Go and show or hide it
            if (foundName)
            {
                // This reads ColumnWidths, so the list must be assigned before the menu is used.
                InitializeColWidthSettings();

                if (_usersGrid.ColWidths[column] == 0)
                {
                    // Only a negative saved width can be restored. A zero or positive entry leaves
                    // the column hidden.
                    if (ColumnWidths[column] < 0)
                    {
                        // Restore fromm saved file (-value), from menu click (+value) or both ways
                        _usersGrid.ColWidths[column] = -ColumnWidths[column];
                    }
                }
                else
                {
                    // Setting zero fires ColWidthsChanged, which turns the saved width negative so
                    // it can be restored.
                    _usersGrid.ColWidths[column] = 0;
                }
            }
        }

        /// <summary>
        /// Set up the history grid following each panel piece
        /// </summary>
        public void LoadControls()
        {
            for (int x = 0; x < _usersGrid.ColCount; x++)
            {
                // Only data columns 1 to ColCount are made read-only. Column 0 is the row header.
                _usersGrid.ColStyles[x + 1].ReadOnly = true;
            }

            if (ColumnWidths != null)
            {
                SetColumnWidths();
            }

            // subscribe to UMM Events for history events
            if (UMMEvents != null)
            {
                // Removing first keeps a single subscription however often this is called, so each
                // event inserts one row.
                UMMEvents.OnReceive -= HistoryChangedEvent;
                UMMEvents.OnReceive += HistoryChangedEvent;
            }
        }

        // The callback to capture the change event we need to add to the history
        private void HistoryChangedEvent(object oneEvent)
        {
            // The type must match exactly, so subclasses of UMMChangeLogDTO are ignored.
            if (oneEvent.GetType() == typeof(UMMChangeLogDTO))
            {
                // OnReceive may be raised off the UI thread, so the row is added on the control's
                // thread. BeginInvoke needs the control's window handle to exist.
                this.BeginInvoke((Action)(() =>
                {
                    UMMChangeLogDTO newHistory = (UMMChangeLogDTO)oneEvent;
                    DisplayOneHistoryRow(newHistory);
                }));
            }
        }

        // Add one history record involving a user change, new or edited
        private void DisplayOneHistoryRow(UMMChangeLogDTO oneHistory)
        {
            // Each record is inserted at row 1, just under the header. A list is therefore shown
            // in reverse order, and its last item ends up on top.
            _usersGrid.Rows.InsertRange(1, 1);

            // Cell columns 1 to 7 follow the order of UsersColumn.
            _usersGrid[1, 1].Text = oneHistory.TimeOfChange.ToShortDateString() + " " + oneHistory.TimeOfChange.ToShortTimeString();
            _usersGrid[1, 2].Text = oneHistory.ChangedBy;
            _usersGrid[1, 3].Text = oneHistory.PanelName;
            _usersGrid[1, 4].Text = oneHistory.ItemIndex.ToString();
            _usersGrid[1, 5].Text = oneHistory.PropertyChanged;
            _usersGrid[1, 6].Text = oneHistory.FromValue;
            _usersGrid[1, 7].Text = oneHistory.ToValue;
        }


        /// <summary>
        /// Display the names of the columns on the Users tab
        /// </summary>
        private void ApplyColumnHeaders()
        {
            int column = 1;

            foreach (string title in UsersColumn)
            {
                _usersGrid[0, column].Text = title;
                // Every data column starts at 100. Column 0 keeps the 35 set by the designer.
                _usersGrid.ColWidths[column] = 100;
                // Overrides the bold font of the Header base style for the titles.
                _usersGrid[0, column].Font.Bold = false;
                column++;
            }
        }

        /// <summary>
        /// Callback function for the 'Clear' button.
        /// </summary>
        /// <param name="sender">Object containing the clear button</param>
        /// <param name="e">Event time</param>
        private void _selectBtn_Click(object sender, EventArgs e)
        {
            // Keeps the header row and drops all record rows. The stored history is not touched.
            _usersGrid.RowCount = 0;
        }

        /// <summary>
        /// Callback method for the load event.
        /// </summary>
        /// <param name="sender">Object containing the control</param>
        /// <param name="e">Event time</param>
        private void AccountsAndUsersControl_Load(object sender, EventArgs e)
        {
        }

        #region Mouse Events
        //----------------------------------------------------------- Mouse Events

        // On a right mouse click on the properties grid, get
        // the row and column that was clicked.
        private void _usersGrid_MouseDown(object sender, MouseEventArgs e)
        {
            var currentCell = _usersGrid.CurrentCell;
            _UMMLog.Debug("_usersGrid_MouseDown [" + currentCell.RowIndex + "," + currentCell.ColIndex + "]");

            if (e.Button == MouseButtons.Right)
            {
                int left = _usersGrid.Selections.Ranges.ActiveRange.Left;
                int right = _usersGrid.Selections.Ranges.ActiveRange.Right;
                int top = _usersGrid.Selections.Ranges.ActiveRange.Top;
                int bottom = _usersGrid.Selections.Ranges.ActiveRange.Bottom;
                int currentCol = _usersGrid.CurrentCell.ColIndex;
                int currentRow = _usersGrid.CurrentCell.RowIndex;
                // Replaces the current-cell values with the cell under the pointer.
                _usersGrid.PointToRowCol(e.Location, out currentRow, out currentCol);

                ShowContextMenu(left, right, top, bottom, currentCol, currentRow, e.Location);
            }
        }

        /// <summary>
        /// Display the Floating menu and do some housekeeping for checkbox display. 
        /// </summary>
        /// <param name="left">Left column of the range</param>
        /// <param name="right">Right column of range</param>
        /// <param name="top">Top row of range</param>
        /// <param name="bottom">Bottom row of range</param>
        /// <param name="currentCol">Current in focus column from current cell</param>
        /// <param name="currentRow">Current in focus row from current cell</param>
        /// <param name="location">Location on grid</param>
        private void ShowContextMenu(int left, int right, int top, int bottom, int currentCol, int currentRow, Point location)
        {
            // Current Cell not in selected range?
            if ((currentCol < left) || (currentCol > right) || (currentRow < top) || (currentRow > bottom))
            {
                // Clear selections & set new "Current Cell"
                _usersGrid.Selections.Remove(_usersGrid.Selections.Ranges.ActiveRange);
                // A right click outside the selection makes the clicked cell current.
                _usersGrid.CurrentCell.MoveTo(currentRow, currentCol);
            }

            AdjustContextMenu(currentRow, currentCol);

            // Show it
            _floatingMenu.Show(_usersGrid, location);
        }

        /// <summary>
        /// Adjust the Context menu based on what element of grid the user clicked.  If we are in the first row of the grid
        /// then we need to show all the columns that are displayed.
        /// </summary>
        /// <param name="rowIndex">Current in focus row</param>
        /// <param name="colIndex">Current in focus column</param>
        private void AdjustContextMenu(int rowIndex, int colIndex)
        {
            // Turn off all the tool strips
            foreach (ToolStripItem item in _floatingMenu.Items)
            {
                item.Visible = false;
            }

            // Column items are shown only for the header row. On other rows every item stays
            // hidden.
            if (rowIndex == 0)
            {
                // Set the toolstrips visible, depending on what we're on
                int col = 1;
                foreach (string column in UsersColumn)
                {
                    foreach (ToolStripItem item in _floatingMenu.Items)
                    {
                        if (item.Text.Equals(column))
                        {
                            item.Visible = true;

                            // If we are hiding the column, show it as unchecked
                            if (_usersGrid.ColWidths[col] == 0)
                            {
                                ((ToolStripMenuItem)item).Checked = false;
                            }
                            else
                            {
                                ((ToolStripMenuItem)item).Checked = true;
                            }
                        }
                    }
                    col++;
                }
            }
        }
        #endregion

        #region Sorting

        /// <summary>
        /// Method that sorts the grid based on the column a user clicks
        /// </summary>
        /// <param name="col">Object index number for the GridControl</param>
        public void SortCol(int col)
        {
            // Closes any open edit before rows are moved.
            if(_usersGrid.CurrentCell.IsEditing)
            {
                _usersGrid.CurrentCell.EndEdit();
            }
            var style = new GridStyleInfo();
            style.Tag = ""; // default to alpha sort (ascending/descending)

            // At most one header holds ColumnHeaderCell at a time, so the first other one found is
            // reset and the search stops.
            for (int i = 1; i <= _usersGrid.ColCount; i++)
            {
                if ((i != col) && (_usersGrid[0, i].CellType == "ColumnHeaderCell"))
                {
                    _usersGrid[0, i].CellType = "Header";
                    break;
                }
            }

            _usersGrid[0, col].CellType = "ColumnHeaderCell";
            ListSortDirection dir = ListSortDirection.Ascending;

            // The first sort of a column is ascending, and later clicks toggle. The tag stays on
            // the header, so returning to a column continues from its last direction.
            if (_usersGrid[0, col].HasTag && (ListSortDirection)_usersGrid[0, col].Tag == ListSortDirection.Ascending)
            {
                dir = ListSortDirection.Descending;
            }

            _usersGrid[0, col].Tag = dir;
            _usersGrid.Data.SortByColumn(col, dir);
            _usersGrid.Refresh();
        }

        /// <summary>
        /// Callback for sorting while clicking a column header
        /// </summary>
        private void _usersGrid_CellClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            // Column 0 is the row header. Only a left click sorts, because a right click opens the
            // menu.
            if(e.RowIndex == 0 && e.ColIndex > 0 && e.MouseEventArgs.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Clears the selection so it does not stay on cells after the rows are reordered.
                _usersGrid.Selections.Clear();
                SortCol(e.ColIndex);
            }
        }

        #endregion

        #region Column Sizing

        /// <summary>
        /// Action when a user has changed the column width.  This gives us the chance to save the new column width for
        /// the saved settings for the next run
        /// </summary>
        private void _usersGrid_ColWidthsChanged(Object sender, GridRowColSizeChangedEventArgs e)
        {
            int col = e.From;

            string msg =
			    String.Format("_usersGrid_ColWidthsChanged. Column [{0}] from {1} to {2}", col, e.SavedValues[0], this._usersGrid.ColWidths[col]);

            _UMMLog.Debug(msg);

            if (ColumnWidths != null)
            {
                InitializeColWidthSettings();

                if (!_settingInitialColumnWidths &&
                     col < ColumnWidths.Count())
                {
                    if (_usersGrid.ColWidths[col] == 0)
                    {
                        // Hiding keeps the last width as a negative. For example, a 120-wide
                        // column is stored as -120, and the menu restores it to 120.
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
        /// Build up the column widths from the original column defaults
        /// </summary>
        private void InitializeColWidthSettings()
        {
            // Only an empty list is filled. A list that already has entries is used as it is.
            if (ColumnWidths.Count() == 0)
            {
                // Holds ColCount + 1 entries so that indexes match grid columns. With 7 columns
                // that is 8 entries, with entry 0 being the row header.
                int[] colSizes = new int[_usersGrid.ColCount + 1];
                for (int col = 0; col < colSizes.Length; col++)
                {
                    colSizes[col] = _usersGrid.ColWidths[col];
                }
                ColumnWidths.AddRange(colSizes);
            }
        }

        /// <summary>
        /// Event to fire when a change to the row heights are attempted.  We can't have the user resize the rows
        /// because the header row can't handle being large.
        /// </summary>
        private void _usersGrid_RowHeightsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            // All row resizing is refused.
            e.Cancel = true;
        }

        /// <summary>
        /// The column widths are changing, which first let's us know that a user is attempting to change things.
        /// </summary>
        private void _usersGrid_ColWidthsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            // Only the row header column is held to a width of at least 20. For example, dragging
            // it to 5 gives 20. A change with no values is cancelled.
            if (e.From == 0)
            {
                // Zero width cols should not expand.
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

        /// <summary>
        /// We don't want the user to be able to hide the column widths, just to resize them.
        /// </summary>
        private void _usersGrid_ColsHiding(object sender, GridRowColHidingEventArgs e)
        {
            int col = e.From;

            string msg =
			    String.Format("_usersGrid_ColsHiding. Column [{0}] to {1}", col, this._usersGrid.ColWidths[col]);

            _UMMLog.Debug(msg);

            // The grid's own hiding is cancelled and the width is set to zero instead. This is the
            // same hidden state the menu uses, and ColWidthsChanged then negates the saved width.
            e.Cancel = true;

            _usersGrid.ColWidths[col] = 0;
        }

        #endregion        

        /// <summary>
        /// Keyboard Capture, needs a main form to get the Event
        /// </summary>        
        private void UsersControl_Enter(object sender, EventArgs e)
        {
            if (MainWindow != null)
            {
                // While this control has focus, Enter presses Clear.
                MainWindow.AcceptButton = _clearBtn;
            }
        }

        /// <summary>
        /// Callback because the user control tries to move into the first column but that's not allowed by design
        /// </summary>
        private void _usersGrid_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
        {
            // Every activation is redirected to column 0, the row header.
            e.ColIndex = 0;
        }

        /// <summary>
        /// Refresh click on History
        /// </summary>
        private void _refreshSplitBtn_Click(object sender, EventArgs e)
        {
            // Using the actual text of the drop down to determine how many records we should get
            RefreshWithHistory(_refreshSplitBtn.Text);
        }

        private void RefreshWithHistory(string buttonText)
        {
            List<UMMChangeLogDTO> userChanges = null;
            // Text that matches none of the three choices leaves the list null. The grid is then
            // cleared and nothing is loaded.
            switch (buttonText)
            {
                case HistoryControl.GET50RECORDS:
                    userChanges = UMMChangeLogger.GetRecent(50);
                    break;
                case HistoryControl.GET500RECORDS:
                    userChanges = UMMChangeLogger.GetRecent(500);
                    break;
                case HistoryControl.GETALLRECORDS:
                    userChanges = UMMChangeLogger.GetAll();
                    break;
            }
            // The grid is cleared first, so a refresh replaces the rows instead of adding to them.
            _usersGrid.RowCount = 0;

            if (userChanges != null)
            {
                // Bulk insert history
                _usersGrid.BeginUpdate();
                foreach (UMMChangeLogDTO oneChange in userChanges)
                {
                    DisplayOneHistoryRow(oneChange);
                }
                _usersGrid.EndUpdate();
            }
        }

        /// <summary>
        /// Refresh choice in the drop down
        /// </summary>
        private void _refreshSplitBtn_DropDowItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The chosen item becomes the button text, so a later plain click repeats the same
            // choice.
            _refreshSplitBtn.Text = e.ClickedItem.Text;
            RefreshWithHistory(_refreshSplitBtn.Text);
        }

        /// <summary>
        /// We don't do anything with the clipboard so just let the control know that we're taking it over
        /// rather than pasting anything into the grid!
        /// </summary>
        private void _usersGrid_ClipboardCanPaste(object sender, Syncfusion.Windows.Forms.Grid.GridCutPasteEventArgs e)
        {
            // Refuses the paste, and the beep is the user's only feedback.
            e.Handled = true;
            e.Result = false;
            Console.Beep();
        }
    }
}
