/*
 * Shows audit events as rows in a Syncfusion grid, newest first, and lets the user sort, hide and
 * restore its four columns. The constructor builds the columns, the column-toggle menu entries and
 * the severity icons. LoadControls must then be called to make cells read-only, subscribe to the
 * event manager and apply saved widths. Column widths live in the shared ColumnWidths list,
 * indexed by grid column including the row header. A hidden column has grid width 0 and a negated
 * stored width, so its old width can be restored later. _settingInitialColumnWidths stops the
 * width-change handler from rewriting the list while saved widths are being applied.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using UMM.EventObjects;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.GridHelperClasses.Windows;
using Syncfusion.Drawing;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Tools;

namespace UMM.CustomControls
{
    public class AuditControl : UserControl
    {
        /// <summary>
        /// Indexed like grid columns, with 0 as the row header. A positive entry is a visible
        /// width; a negative entry marks a hidden column whose restore width is its absolute value.
        /// The host may leave it null, which disables width tracking, or pass an empty list, which
        /// is filled from the grid on first use.
        /// </summary>
        public List<int> ColumnWidths { get; set; }
        public UMM.EventObjects.EventManager UMMEvents { get; set; }
        public Form MainWindow { get; set; }
        /// <summary>
        /// Array order fixes grid columns 1 to 4 and the text of the column-toggle menu items,
        /// which are matched back to columns by that text.
        /// </summary>
        public static string[] UsersColumn = { "Severity", "Date/Time", "Row", "Message" };
        /// <summary>
        /// Starts at 1 because grid column 0 is the row header; the order must match UsersColumn.
        /// </summary>
        public enum AuditColIndex
        {
            Severity = 1,
            DateTime,
            Row,
            Message
        }
        /// <summary>
        /// True only while SetColumnWidths writes saved widths, so _usersGrid_ColWidthsChanged does
        /// not feed them back into ColumnWidths.
        /// </summary>
        private bool _settingInitialColumnWidths = false;
        private ImageList _imageList = new ImageList();
        private BasePanel.Log.RPSLog _UMMLog = BasePanel.Log.RPSLog.LogSingleton;

        private System.ComponentModel.IContainer components;
        private SplitContainerAdv _AAndUSplitter;
        private Button _addUserBtn;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo1;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo2;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo3;
        private AutoCompleteDataColumnInfo autoCompleteDataColumnInfo4;
        private GridControl _usersGrid;
        private ContextMenuStrip _floatingMenu;

        public AuditControl()
        {
            InitializeComponent();
            if (DesignMode == false)
            {
                _usersGrid.RowCount = 0;
                _usersGrid.ColCount = UsersColumn.Count();
                ApplyColumnHeaders();
                _usersGrid.SelectCellsMouseButtonsMask = System.Windows.Forms.MouseButtons.Left;
                _usersGrid.CommandStack.Enabled = true;
                _usersGrid.AllowSelection = GridSelectionFlags.Row | GridSelectionFlags.Table | GridSelectionFlags.Cell
                    | GridSelectionFlags.Multiple | GridSelectionFlags.Shift | GridSelectionFlags.Keyboard
                    | GridSelectionFlags.AlphaBlend;
                // Registers the sortable header cell model under the name SortCol assigns to the
                // sorted column's header.
                _usersGrid.CellModels.Add("ColumnHeaderCell", new GridSortColumnHeaderCellModel(_usersGrid.Model));

                var i = 1;
                foreach (var columnHeader in UsersColumn)
                {
                    var item = new ToolStripMenuItem();
                    item.Text = columnHeader;
                    item.Tag = string.Format("_col{0}", i);
                    item.Name = string.Format("_col{0}", i);
                    // One menu entry per column, identified only by its text; OnClickShowColumns
                    // and AdjustContextMenu find the column by comparing that text with
                    // UsersColumn.
                    _floatingMenu.Items.Add(columnHeader);
                    _floatingMenu.Items[_floatingMenu.Items.Count - 1].Click += OnClickShowColumns;
                    i++;
                }
                _imageList = new ImageList();

                // The add order sets the image indices used in DisplayOneAuditRow: 0 information,
                // 1 warning, 2 error.
                _imageList.Images.Add(UMM.Properties.Resources.Information16x16);
                _imageList.Images.Add(UMM.Properties.Resources.Warning16x16);
                _imageList.Images.Add(UMM.Properties.Resources.Error16x16);
            }
        }

        #region Sizing columns

        /// <summary>
        /// Copies ColumnWidths into the grid, turning zero or negative (hidden) entries into width
        /// 0.
        /// </summary>
        private void SetColumnWidths()
        {
            if (ColumnWidths != null)
            {
                // Without this flag, setting a hidden column to 0 would make the change handler
                // negate its stored width again, e.g. -150 back to 150, and lose the hidden state.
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
        /// Toggles a column between hidden and shown by matching the clicked item's text to a
        /// header to get its 1-based column.
        /// </summary>
        private void OnClickShowColumns(object sender, EventArgs e)
        {
            var m = (ToolStripMenuItem)sender;
            m.Checked = !m.Checked;

            int colIndex = 1;
            bool found = false;
            foreach (var colHeader in UsersColumn)
            {
                if (m.Text.Equals(colHeader) == true)
                {
                    found = true;
                    break;
                }

                colIndex++;
            }

            if (found == true)
            {
                InitializeColWidthSettings();

                // A hidden column comes back at its remembered width. For example, ColumnWidths[2]
                // = -150 gives grid width 150, and the change handler then stores 150. A hidden
                // column with a non-negative entry stays hidden.
                if (_usersGrid.ColWidths[colIndex] == 0)
                {
                    if (ColumnWidths[colIndex] < 0)
                    {
                        _usersGrid.ColWidths[colIndex] = -ColumnWidths[colIndex];
                    }
                }
                else
                {
                    // Setting 0 fires _usersGrid_ColWidthsChanged, which negates the stored width
                    // so it can be restored later.
                    _usersGrid.ColWidths[colIndex] = 0;
                }
            }
        }
        #endregion

        public void LoadControls()
        {
            // Grid data columns are numbered from 1, so i + 1 covers columns 1 to ColCount.
            for (int i = 0; i < _usersGrid.ColCount; i++)
            {
                _usersGrid.ColStyles[i + 1].ReadOnly = true;
            }

            if (UMMEvents != null && UMMEvents != null)
            {
                // Removing before adding keeps repeated LoadControls calls from subscribing twice,
                // which would add each audit row twice.
                UMMEvents.OnReceive -= AuditChangedEvent;
                UMMEvents.OnReceive += AuditChangedEvent;
            }

            if (ColumnWidths != null)
            {
                SetColumnWidths();
            }
        }

        private void AuditChangedEvent(System.Object oneEvent)
        {
            // The exact type must match, so objects of types derived from AuditEvent are ignored.
            if (oneEvent.GetType() == typeof(AuditEvent))
            {
                AuditEvent audit = (AuditEvent)oneEvent;
                switch (audit.ItemType)
                {
                    case AuditEventEnum.Starting:
                        // A Starting event first empties the grid, so each audit run begins with a
                        // fresh list.
                        _usersGrid.RowCount = 0;
                        DisplayOneAuditRow(audit);
                        break;
                    case AuditEventEnum.Information:
                        DisplayOneAuditRow(audit);
                        break;
                    case AuditEventEnum.Error:
                        DisplayOneAuditRow(audit);
                        break;
                    case AuditEventEnum.Warning:
                        DisplayOneAuditRow(audit);
                        break;
                    case AuditEventEnum.Ending:
                        // Ending adds no row.
                        break;
                }
            }

        }

        /// <summary>
        /// Display one audit row
        /// </summary>
        /// <param name="oneAudit"></param>
        private void DisplayOneAuditRow(AuditEvent oneAudit)
        {
            // Starting and Information keep this default text and image 0.
            string severity = "Audit Info";
            // The timestamp is the moment of display, not a value carried by the event.
            string timeStr = System.DateTime.Now.ToString();

            // Inserting at row 1, directly below the header, puts the newest event at the top.
            _usersGrid.Rows.InsertRange(1, 1);

            int imageIndex = 0;         // Which image to use (index into _imageList imager reference)
            switch (oneAudit.ItemType)
            {
                case AuditEventEnum.Starting:
                case AuditEventEnum.Information:
                    imageIndex = 0;
                    break;
                case AuditEventEnum.Warning:
                    severity = "Audit Warning";
                    imageIndex = 1;
                    break;
                case AuditEventEnum.Error:
                    imageIndex = 2;
                    severity = "Audit Error";
                    break;
            }

            // The severity column shows only an icon; the severity text goes only to the log.
            _usersGrid[1, (int)AuditColIndex.Severity].ImageList = _imageList;
            _usersGrid[1, (int)AuditColIndex.Severity].ImageIndex = imageIndex;
            _usersGrid[1, (int)AuditColIndex.DateTime].Text = timeStr;
            _usersGrid[1, (int)AuditColIndex.Message].Text = oneAudit.Message;
            _usersGrid[1, (int)AuditColIndex.Message].CellTipText = oneAudit.Message;

            // A Row of -1 means no row number, so that cell stays blank.
            if (oneAudit.Row != -1)
            {
                _usersGrid[1, (int)AuditColIndex.Row].Text = oneAudit.Row.ToString();
            }

            string msg = string.Format("Audit Time [{0}] Severity [{1}] Message [{2}]",
                timeStr, severity, oneAudit.Message);
            _UMMLog.Info(msg);
        }

        /// <summary>
        /// Apply column headers to _usersGrid.
        /// </summary>
        private void ApplyColumnHeaders()
        {
            int i = 1;
            foreach (string columnHeader in UsersColumn)
            {
                _usersGrid[0, i].Text = columnHeader;
                // Every data column starts at 100 pixels; saved widths from ColumnWidths override
                // this later in LoadControls.
                _usersGrid.ColWidths[i] = 100;
                _usersGrid[0, i].Font.Bold = false;

                i++;
            }
        }

        private void _selectBtn_Click(object sender, EventArgs e)
        {
            // Removes all data rows; the header row remains.
            _usersGrid.RowCount = 0;
        }

        private void AccountsAndUsersControl_Load(object sender, EventArgs e)
        {
        }
       
        /// <summary>
        /// React to mouse down event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _usersGrid_MouseDown(object sender, MouseEventArgs e)
        {
            GridCurrentCell cell = _usersGrid.CurrentCell;
            _UMMLog.Debug("_usersGrid_MouseDown [" + cell.RowIndex.ToString() + "," + cell.ColIndex.ToString() + "]");

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Records the active selection so ShowContextMenu can tell whether the right-click
                // landed inside it.
                int currentLeft = _usersGrid.Selections.Ranges.ActiveRange.Left;
                int currentRight = _usersGrid.Selections.Ranges.ActiveRange.Right;
                int currentTop = _usersGrid.Selections.Ranges.ActiveRange.Top;
                int currentBottom = _usersGrid.Selections.Ranges.ActiveRange.Bottom;
                int currentCol = _usersGrid.CurrentCell.ColIndex;
                int currentRow = _usersGrid.CurrentCell.RowIndex;

                // Replaces the current-cell coordinates with the cell under the pointer.
                _usersGrid.PointToRowCol(e.Location, out currentRow, out currentCol);
                ShowContextMenu(currentLeft, currentRight, currentTop, currentBottom, currentCol, currentRow, e.Location);
            }
        }

        /// <summary>
        /// Show the floating context (right-click menu).
        /// </summary>
        /// <param name="left">Left column of current selection range.</param>
        /// <param name="right">Right column of current selection range.</param>
        /// <param name="top">Top row of current selection range.</param>
        /// <param name="bottom">Bottom row of current selection range.</param>
        /// <param name="currentCol">Column containing right click at time of click.</param>
        /// <param name="currentRow">Row containing right click at time of click.</param>
        /// <param name="location">Location of right click.</param>
        private void ShowContextMenu(int left, int right, int top, int bottom, int currentCol, int currentRow, Point location)
        {
            // A click outside the current selection drops that selection and moves the current
            // cell to the clicked cell. A click inside leaves the selection as it is.
            if (currentCol < left || currentCol > right || currentRow < top || currentRow > bottom)
            {
                _usersGrid.Selections.Remove(_usersGrid.Selections.Ranges.ActiveRange);
                _usersGrid.CurrentCell.MoveTo(currentRow, currentCol);
            }

            AdjustContextMenu(currentRow, currentCol);
            _floatingMenu.Show(_usersGrid, location);
        }

        /// <summary>
        /// Enable / disable fields in right-click menu.
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="colIndex"></param>
        private void AdjustContextMenu(int rowIndex, int colIndex)
        {
            // Every item starts hidden; items are shown only for a click on the header row (row
            // 0), so on any other row every item stays hidden.
            foreach (ToolStripItem o in _floatingMenu.Items)
            {
                o.Visible = false;
            }

            if (rowIndex == 0)
            {
                // k follows the 1-based grid column of colHeader. The check mark shows whether
                // that column is visible, meaning its width is not 0.
                int k = 1;
                foreach (var colHeader in UsersColumn)
                {
                    foreach (ToolStripItem menuItem in _floatingMenu.Items)
                    {
                        if (menuItem.Text.Equals(colHeader) == true)
                        {
                            menuItem.Visible = true;

                            if (_usersGrid.ColWidths[k] == 0)
                            {
                                ((ToolStripMenuItem)menuItem).Checked = false;
                            }
                            else
                            {
                                ((ToolStripMenuItem)menuItem).Checked = true;
                            }
                        }
                    }

                    k++;
                }

            }
        }

        /// <summary>
        /// Sort column.
        /// </summary>
        /// <param name="col">Column to be sorted.</param>
        public void SortCol(int col)
        {
            // Ends any open edit so the pending value is committed before the rows are reordered.
            if (_usersGrid.CurrentCell.IsEditing)
                _usersGrid.CurrentCell.EndEdit();
            GridStyleInfo info = new GridStyleInfo();
            info.Tag = "";

            // Only one header uses the sort cell type at a time; the previous one is turned back
            // to a plain Header.
            for (int i = 1; i <= _usersGrid.ColCount; i++)
                if (i != col && _usersGrid[0, i].CellType == "ColumnHeaderCell")
                {
                    _usersGrid[0, i].CellType = "Header";
                    break;
                }

            _usersGrid[0, col].CellType = "ColumnHeaderCell";
            ListSortDirection sortDirection = ListSortDirection.Ascending;
            // The header's Tag remembers the last direction, so clicks alternate: first ascending,
            // then descending, then ascending again.
            if (_usersGrid[0, col].HasTag == true && (ListSortDirection)_usersGrid[0, col].Tag == ListSortDirection.Ascending)
                sortDirection = ListSortDirection.Descending;

            _usersGrid[0, col].Tag = sortDirection;

            _usersGrid.Data.SortByColumn(col, sortDirection);

            _usersGrid.Refresh();
        }

        /// <summary>
        /// Clickable field on header.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _usersGrid_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Only a left click on a column header (row 0, column above 0) sorts; the selection is
            // cleared first.
            if (e.RowIndex == 0 && e.ColIndex > 0 && e.MouseEventArgs.Button == MouseButtons.Left)
            {
                _usersGrid.Selections.Clear();
                SortCol(e.ColIndex);
            }
        }

        /// <summary>
        /// Columns have been resized in _usersGrid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _usersGrid_ColWidthsChanged(object sender, GridRowColSizeChangedEventArgs e)
        {
            // Only the first changed column, e.From, is recorded.
            int col = e.From;
            string msg = string.Format("_usersGrid_ColWidthsChanged. Column [{0}] from {1} to {2}",
                col, e.SavedValues[0], _usersGrid.ColWidths[col]);
            _UMMLog.Debug(msg);

            if (ColumnWidths != null)
            {
                InitializeColWidthSettings();

                if (_settingInitialColumnWidths == false)
                {
                    // Guards against columns outside the list, for example when ColumnWidths was
                    // filled for fewer columns.
                    if (col < this.ColumnWidths.Count())
                    {
                        if (_usersGrid.ColWidths[col] == 0)
                        {
                            // Width 0 means hidden, so the old width is kept negated. For example,
                            // 120 becomes -120, and OnClickShowColumns later restores 120.
                            ColumnWidths[col] = -ColumnWidths[col];
                        }
                        else
                        {
                            ColumnWidths[col] = _usersGrid.ColWidths[col];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills an empty ColumnWidths with the grid's current widths: ColCount + 1 entries,
        /// including the row header. With the four columns untouched this gives 35, 100, 100, 100,
        /// 100. Callers must ensure ColumnWidths is not null.
        /// </summary>
        private void InitializeColWidthSettings()
        {
            if (ColumnWidths.Count == 0)
            {
                int extra = 1;          // Include the row header column 0
                int[] columnWidths = new int[_usersGrid.ColCount + extra];

                for (int c = 0; c < columnWidths.Length; c++)
                {
                    columnWidths[c] = _usersGrid.ColWidths[c];
                }

                ColumnWidths.AddRange(columnWidths);
            }
        }

        /// <summary>
        /// Handle column hiding.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _usersGrid_ColsHiding(object sender, GridRowColHidingEventArgs e)
        {
            int col = e.From;
            string msg = string.Format("_usersGrid_ColsHiding. Column [{0}] to {1}",
                col, _usersGrid.ColWidths[col]);
            _UMMLog.Debug(msg);

            // Cancels the grid's own hiding and sets the width to 0 instead, so hiding goes
            // through the width-change handler and the negated-width scheme.
            e.Cancel = true;
            _usersGrid.ColWidths[col] = 0;
        }

        private void UsersControl_Enter(object sender, EventArgs e)
        {

            if (MainWindow != null)
            {
                // Makes Clear the host form's accept button while this control has focus, so
                // pressing Enter clears the grid.
                MainWindow.AcceptButton = _addUserBtn;
            }

        }

        private void _usersGrid_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
        {
            // Moves activation to the row header column of the same row, so no data cell becomes
            // the current cell.
            e.ColIndex = 0;
        }

        private void _alwaysClearAuditCB_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void _usersGrid_RowHeightsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            // Row heights are fixed; every resize is refused.
            e.Cancel = true;
        }

        private void _usersGrid_ColWidthsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            // The row header cannot be narrowed below 20 pixels, and a change without a new value
            // is cancelled.
            if (e.From == 0)            // 0 is index of the row header column
            {
                if (e.Values != null && e.Values.Length > 0)
                {
                    if (e.Values[0] < 20)
                    {
                        e.Values[0] = 20;           // Ensure width is at least 20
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
            // Pasting is always refused, with a beep.
            e.Handled = true;
            e.Result = false;
            Console.Beep();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed 25-pixel first panel holding the Clear button, with the grid filling
        /// the second panel. It defines the grid's header and standard styles and wires the grid
        /// and control event handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            GridBaseStyle gridBaseStyle1 = new GridBaseStyle();
            GridBaseStyle gridBaseStyle2 = new GridBaseStyle();
            GridBaseStyle gridBaseStyle3 = new GridBaseStyle();
            GridBaseStyle gridBaseStyle4 = new GridBaseStyle();
            _AAndUSplitter = new SplitContainerAdv();
            _addUserBtn = new Button();
            _usersGrid = new GridControl();
            autoCompleteDataColumnInfo1 = new AutoCompleteDataColumnInfo("Account", 80, true);
            autoCompleteDataColumnInfo2 = new AutoCompleteDataColumnInfo("Type", 80, true);
            autoCompleteDataColumnInfo3 = new AutoCompleteDataColumnInfo("Location", 120, true);
            autoCompleteDataColumnInfo4 = new AutoCompleteDataColumnInfo("Description", 120, true);
            _floatingMenu = new ContextMenuStrip(components);
            ((ISupportInitialize)_AAndUSplitter).BeginInit();
            _AAndUSplitter.Panel1.SuspendLayout();
            _AAndUSplitter.Panel2.SuspendLayout();
            _AAndUSplitter.SuspendLayout();
            ((ISupportInitialize)_usersGrid).BeginInit();
            SuspendLayout();
            // 
            // _AAndUSplitter
            // 
            _AAndUSplitter.BeforeTouchSize = 1;
            _AAndUSplitter.Dock = DockStyle.Fill;
            _AAndUSplitter.FixedPanel = Syncfusion.Windows.Forms.Tools.Enums.FixedPanel.Panel1;
            _AAndUSplitter.IsSplitterFixed = true;
            _AAndUSplitter.Location = new Point(0, 0);
            _AAndUSplitter.Name = "_AAndUSplitter";
            _AAndUSplitter.Orientation = System.Windows.Forms.Orientation.Vertical;
            _AAndUSplitter.Panel1.BackColor = SystemColors.ControlDark;
            _AAndUSplitter.Panel1.Controls.Add(_addUserBtn);
            _AAndUSplitter.Panel2.Controls.Add(_usersGrid);
            _AAndUSplitter.Size = new Size(764, 287);
            _AAndUSplitter.SplitterDistance = 25;
            _AAndUSplitter.SplitterWidth = 1;
            _AAndUSplitter.TabIndex = 0;
            // 
            // _addUserBtn
            // 
            _addUserBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _addUserBtn.Location = new Point(663, 1);
            _addUserBtn.Name = "_addUserBtn";
            _addUserBtn.Size = new Size(75, 23);
            _addUserBtn.TabIndex = 5;
            _addUserBtn.Text = "&Clear";
            _addUserBtn.UseVisualStyleBackColor = true;
            _addUserBtn.Click += _selectBtn_Click;
            // 
            // _usersGrid
            // 
            _usersGrid.AllowSelection = GridSelectionFlags.None;
            gridBaseStyle1.Name = "Header";
            gridBaseStyle1.StyleInfo.Borders.Bottom = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Left = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Right = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Top = new GridBorder(GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.CellType = "Header";
            gridBaseStyle1.StyleInfo.Font.Bold = true;
            gridBaseStyle1.StyleInfo.Interior = new BrushInfo(GradientStyle.Vertical, Color.FromArgb(203, 199, 184), Color.FromArgb(238, 234, 216));
            gridBaseStyle1.StyleInfo.VerticalAlignment = GridVerticalAlignment.Middle;
            gridBaseStyle2.Name = "Standard";
            gridBaseStyle2.StyleInfo.Font.Facename = "Tahoma";
            gridBaseStyle2.StyleInfo.Interior = new BrushInfo(SystemColors.Window);
            gridBaseStyle3.Name = "Column Header";
            gridBaseStyle3.StyleInfo.BaseStyle = "Header";
            gridBaseStyle3.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Center;
            gridBaseStyle4.Name = "Row Header";
            gridBaseStyle4.StyleInfo.BaseStyle = "Header";
            gridBaseStyle4.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Left;
            gridBaseStyle4.StyleInfo.Interior = new BrushInfo(GradientStyle.Horizontal, Color.FromArgb(203, 199, 184), Color.FromArgb(238, 234, 216));
            _usersGrid.BaseStylesMap.AddRange(new GridBaseStyle[] { gridBaseStyle1, gridBaseStyle2, gridBaseStyle3, gridBaseStyle4 });
            _usersGrid.ColWidthEntries.AddRange(new GridColWidth[] { new GridColWidth(0, 35) });
            _usersGrid.Dock = DockStyle.Fill;
            _usersGrid.EnterKeyBehavior = GridDirectionType.None;
            _usersGrid.ExcelLikeCurrentCell = true;
            _usersGrid.ForeColor = SystemColors.ControlText;
            _usersGrid.ListBoxSelectionMode = System.Windows.Forms.SelectionMode.One;
            _usersGrid.Location = new Point(0, 0);
            _usersGrid.Name = "_usersGrid";
            _usersGrid.Properties.ForceImmediateRepaint = false;
            _usersGrid.Properties.MarkColHeader = true;
            _usersGrid.Properties.MarkRowHeader = true;
            _usersGrid.RightToLeft = RightToLeft.No;
            _usersGrid.RowHeightEntries.AddRange(new GridRowHeight[] { new GridRowHeight(0, 25) });
            _usersGrid.SerializeCellsBehavior = GridSerializeCellsBehavior.SerializeIntoCode;
            _usersGrid.Size = new Size(764, 261);
            _usersGrid.SmartSizeBox = false;
            _usersGrid.TabIndex = 1;
            _usersGrid.UseRightToLeftCompatibleTextBox = true;
            _usersGrid.VScrollBehavior = GridScrollbarMode.Enabled;
            _usersGrid.RowHeightsChanging += _usersGrid_RowHeightsChanging;
            _usersGrid.ColWidthsChanged += _usersGrid_ColWidthsChanged;
            _usersGrid.ColWidthsChanging += _usersGrid_ColWidthsChanging;
            _usersGrid.ColsHiding += _usersGrid_ColsHiding;
            _usersGrid.ClipboardCanPaste += _usersGrid_ClipboardCanPaste;
            _usersGrid.CurrentCellActivating += _usersGrid_CurrentCellActivating;
            _usersGrid.CellClick += _usersGrid_CellClick;
            _usersGrid.MouseDown += _usersGrid_MouseDown;
            // 
            // autoCompleteDataColumnInfo1
            // 
            autoCompleteDataColumnInfo1.ColumnHeaderText = "Account";
            autoCompleteDataColumnInfo1.ImageColumn = false;
            autoCompleteDataColumnInfo1.MatchingColumn = true;
            autoCompleteDataColumnInfo1.MinColumnWidth = 80;
            autoCompleteDataColumnInfo1.Visible = true;
            // 
            // autoCompleteDataColumnInfo2
            // 
            autoCompleteDataColumnInfo2.ColumnHeaderText = "Type";
            autoCompleteDataColumnInfo2.ImageColumn = false;
            autoCompleteDataColumnInfo2.MatchingColumn = false;
            autoCompleteDataColumnInfo2.MinColumnWidth = 80;
            autoCompleteDataColumnInfo2.Visible = true;
            // 
            // autoCompleteDataColumnInfo3
            // 
            autoCompleteDataColumnInfo3.ColumnHeaderText = "Location";
            autoCompleteDataColumnInfo3.ImageColumn = false;
            autoCompleteDataColumnInfo3.MatchingColumn = false;
            autoCompleteDataColumnInfo3.MinColumnWidth = 120;
            autoCompleteDataColumnInfo3.Visible = true;
            // 
            // autoCompleteDataColumnInfo4
            // 
            autoCompleteDataColumnInfo4.ColumnHeaderText = "Description";
            autoCompleteDataColumnInfo4.ImageColumn = false;
            autoCompleteDataColumnInfo4.MatchingColumn = false;
            autoCompleteDataColumnInfo4.MinColumnWidth = 120;
            autoCompleteDataColumnInfo4.Visible = true;
            // 
            // _floatingMenu
            // 
            _floatingMenu.Name = "_floatingMenu";
            _floatingMenu.Size = new Size(61, 4);
            // 
            // AuditControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(_AAndUSplitter);
            Name = "AuditControl";
            Size = new Size(764, 287);
            Load += AccountsAndUsersControl_Load;
            Enter += UsersControl_Enter;
            _AAndUSplitter.Panel1.ResumeLayout(false);
            _AAndUSplitter.Panel2.ResumeLayout(false);
            ((ISupportInitialize)_AAndUSplitter).EndInit();
            _AAndUSplitter.ResumeLayout(false);
            ((ISupportInitialize)_usersGrid).EndInit();
            ResumeLayout(false);
        }
    }
}
