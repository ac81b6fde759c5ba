// Stand-in for the Syncfusion WinForms control library: the grouping grid as a table of records bound to a
// DataTable (or list), with column headers, a filter bar whose drop-downs filter by a column's values, the
// current record and the table-control events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Syncfusion.Grouping;

namespace Syncfusion.Grouping
{
    /// <summary>A node of the grouping engine's table.</summary>
    public class Element
    {
        internal Element(Table table) { ParentTable = table; }
        public Table ParentTable { get; }
        public virtual Record ParentRecord => null;
    }

    public class Record : Element
    {
        internal Record(Table table) : base(table) { }
        public override Record ParentRecord => this;
    }

    public class Table
    {
    }

    /// <summary>Describes the bound list of a table.</summary>
    public class SourceListDescriptor
    {
        public string Name { get; set; } = string.Empty;
    }
}

namespace Syncfusion.Windows.Forms.Grid.Grouping
{
    public class GridColumnDescriptor
    {
        internal GridColumnDescriptor(string name) { Name = name; MappingName = name; HeaderText = name; }
        public string Name { get; }
        public string MappingName { get; set; }
        public string HeaderText { get; set; }
        public bool AllowFilter { get; set; }
        public int Width { get; set; } = -1;
    }

    public class GridColumnDescriptorCollection : IEnumerable<GridColumnDescriptor>
    {
        internal readonly List<GridColumnDescriptor> Items = new List<GridColumnDescriptor>();
        public int Count => Items.Count;
        public GridColumnDescriptor this[int index] => Items[index];
        public GridColumnDescriptor this[string name] => Items.FirstOrDefault(c => c.Name == name);
        public IEnumerator<GridColumnDescriptor> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridTableDescriptorAppearance
    {
        public GridStyleInfo AnyCell { get; } = new GridStyleInfo();
        public GridStyleInfo AnyGroupCell { get; } = new GridStyleInfo();
        public GridStyleInfo AnyRecordFieldCell { get; } = new GridStyleInfo();
        public GridStyleInfo AnySummaryCell { get; } = new GridStyleInfo();
        public GridStyleInfo ColumnHeaderCell { get; } = new GridStyleInfo();
        public GridStyleInfo GroupCaptionCell { get; } = new GridStyleInfo();
    }

    public class GridTableDescriptorOptions
    {
        public int ColumnHeaderRowHeight { get; set; } = 22;
        public int RecordRowHeight { get; set; } = 20;
    }

    public class GridTableDescriptor : SourceListDescriptor
    {
        public bool AllowNew { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowRemove { get; set; } = true;
        public GridColumnDescriptorCollection Columns { get; } = new GridColumnDescriptorCollection();
        public GridTableDescriptorAppearance Appearance { get; } = new GridTableDescriptorAppearance();
        public GridTableDescriptorOptions TableOptions { get; } = new GridTableDescriptorOptions();
    }

    public class GridTableOptions
    {
        public GridSelectionFlags AllowSelection { get; set; } = GridSelectionFlags.Any;
        public SelectionMode ListBoxSelectionMode { get; set; } = SelectionMode.None;
        public GridListBoxSelectionCurrentCellOptions ListBoxSelectionCurrentCellOptions { get; set; }
        public bool ShowRowHeader { get; set; } = true;
        public bool ShowTableRowHeaderAsCoveredRange { get; set; }
    }

    public class GridGroupOptions
    {
        public bool ShowCaption { get; set; } = true;
        public bool ShowFilterBar { get; set; }
    }

    public class GridTableModel
    {
        public bool EnableLegacyStyle { get; set; } = true;
    }

    public enum ShowRelationFields { Hide, ShowDisabledRelatedRecords, ShowNestedRelatedRecords }

    public class GridRecord : Record
    {
        private readonly GridGroupingControl _owner;
        internal GridRecord(GridGroupingControl owner, object data) : base(owner.Table) { _owner = owner; Data = data; }
        internal object Data { get; }

        public object GetValue(string fieldName) => _owner.GetFieldValue(Data, fieldName);

        public bool SetCurrent() => _owner.SetCurrentRecord(this);

        public void SetSelected(bool selected) => _owner.SetRecordSelected(this, selected);
    }

    /// <summary>The row that shows a record.</summary>
    public class GridRecordRow : Element
    {
        private readonly GridRecord _record;
        internal GridRecordRow(GridRecord record) : base(record.ParentTable) { _record = record; }
        public override Record ParentRecord => _record;
    }

    public class GridRecordCollection : IEnumerable<GridRecord>
    {
        internal readonly List<GridRecord> Items = new List<GridRecord>();
        public int Count => Items.Count;
        public GridRecord this[int index] => Items[index];
        public IEnumerator<GridRecord> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridTableCellIdentity
    {
        internal GridTableCellIdentity(GridColumnDescriptor column, int rowIndex, int colIndex) { Column = column; RowIndex = rowIndex; ColIndex = colIndex; }
        public GridColumnDescriptor Column { get; }
        public int RowIndex { get; }
        public int ColIndex { get; }
    }

    /// <summary>A cell's style in the table, with the cell's identity (its column).</summary>
    public class GridTableCellStyleInfo : GridStyleInfo
    {
        internal GridTableCellStyleInfo(GridStyleInfo cell, GridTableCellIdentity identity) { Fallback = cell; TableCellIdentity = identity; }
        public GridTableCellIdentity TableCellIdentity { get; }
    }

    /// <summary>The records shown by a grouping grid (after the filter bar's filters).</summary>
    public class GridTable : Table
    {
        private readonly GridGroupingControl _owner;
        internal GridTable(GridGroupingControl owner) { _owner = owner; }
        public GridTableDescriptor TableDescriptor => _owner.TableDescriptor;
        public GridRecordCollection Records => _owner.VisibleRecords;
        public GridRecordCollection FilteredRecords => _owner.VisibleRecords;

        /// <summary>The record of the current cell's row; null when the current cell is not on a record.</summary>
        public Element GetInnerMostCurrentElement() => _owner.RecordAtRow(_owner.TableControl.CurrentCell.RowIndex);

        public GridTableCellStyleInfo GetTableCellStyle(int rowIndex, int colIndex) => _owner.TableControl.TableCellStyle(rowIndex, colIndex);
    }

    /// <summary>The grid that shows the table; row 0 holds the column headers, then the filter bar, then the records.</summary>
    public class GridTableControl : GridControl
    {
        internal const string FilterBarCell = "FilterBarCell";
        private readonly GridGroupingControl _owner;

        internal GridTableControl(GridGroupingControl owner)
        {
            _owner = owner;
            RegisterRenderer(FilterBarCell, new GridListFilterBarCellRenderer());
            EnterKeyBehavior = GridDirectionType.None;
            Properties.MarkColHeader = false;
            BorderStyle = BorderStyle.None;
            ResizeRowsBehavior = GridResizeCellsBehavior.ResizeSingle;
        }

        public bool VScroll { get => VScrollBehavior != GridScrollbarMode.Disabled; set { if (!value) VScrollBehavior = GridScrollbarMode.Disabled; } }
        public bool HScroll { get => HScrollBehavior != GridScrollbarMode.Disabled; set { if (!value) HScrollBehavior = GridScrollbarMode.Disabled; } }
        public bool EnableIntelliMouse { get; set; }

        /// <summary>Sets the widths of columns from..to (table columns are 1-based).</summary>
        public void SetColWidth(int from, int to, int[] widths)
        {
            for (int c = from; c <= to && c - from < widths.Length; c++) ColWidths[c] = widths[c - from];
        }

        internal GridTableCellStyleInfo TableCellStyle(int row, int col)
        {
            var cols = _owner.TableDescriptor.Columns;
            var column = cols.Count == 0 ? null : cols[Math.Max(0, Math.Min(cols.Count - 1, col - 1))];
            var style = new GridTableCellStyleInfo(this[row, col], new GridTableCellIdentity(column, row, col));
            var app = _owner.TableDescriptor.Appearance;
            foreach (var kv in app.AnyCell.Data) style.Data[kv.Key] = kv.Value;
            var specific = row == 0 ? app.ColumnHeaderCell : row >= _owner.FirstRecordRow ? app.AnyRecordFieldCell : null;
            if (specific != null) foreach (var kv in specific.Data) style.Data[kv.Key] = kv.Value;
            return style;
        }

        internal override GridStyleInfo GetPaintStyle(int row, int col)
        {
            var style = TableCellStyle(row, col);
            _owner.RaiseQueryCellStyleInfo(new GridTableCellStyleInfoEventArgs(style));
            return style;
        }

        internal override bool OnSpecialCellMouseDown(int row, int col, MouseEventArgs e)
        {
            if (this[row, col].CellType != FilterBarCell) return false;
            if (CurrentCell.MoveTo(row, col)) _owner.ShowFilterDropDown(col);
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) e.SuppressKeyPress = true;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            _owner.RaiseTableControlKeyUp(new GridTableControlKeyEventArgs(this, e));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            _owner.RaiseTableControlKeyPress(new GridTableControlKeyPressEventArgs(this, e));
            if (!e.Handled) base.OnKeyPress(e);
        }
    }

    /// <summary>A filter bar cell: its drop-down list holds "(All)", "(Custom...)" and the column's values.</summary>
    public class GridListFilterBarCellRenderer : GridComboBoxCellRenderer
    {
        public GridListControlPart ListControlPart { get; } = new GridListControlPart();
    }

    public class GridListControlPart
    {
        public ArrayList Items { get; } = new ArrayList();
        /// <summary>Index of the chosen entry; may be set past the shown items (it then refers to the full list).</summary>
        public int SelectedIndex { get; set; } = -1;
    }

    #region Event args and handlers
    public class GridTableControlEventArgs : EventArgs
    {
        public GridTableControlEventArgs(GridTableControl tableControl) { TableControl = tableControl; }
        public GridTableControl TableControl { get; }
    }

    public class GridTableControlKeyEventArgs : GridTableControlEventArgs
    {
        public GridTableControlKeyEventArgs(GridTableControl tc, KeyEventArgs inner) : base(tc) { Inner = inner; }
        public KeyEventArgs Inner { get; }
    }
    public delegate void GridTableControlKeyEventHandler(object sender, GridTableControlKeyEventArgs e);

    public class GridTableControlKeyPressEventArgs : GridTableControlEventArgs
    {
        public GridTableControlKeyPressEventArgs(GridTableControl tc, KeyPressEventArgs inner) : base(tc) { Inner = inner; }
        public KeyPressEventArgs Inner { get; }
    }
    public delegate void GridTableControlKeyPressEventHandler(object sender, GridTableControlKeyPressEventArgs e);

    public class GridTableControlControlEventArgs : GridTableControlEventArgs
    {
        public GridTableControlControlEventArgs(GridTableControl tc, ControlEventArgs inner) : base(tc) { Inner = inner; }
        public ControlEventArgs Inner { get; }
    }
    public delegate void GridTableControlControlEventHandler(object sender, GridTableControlControlEventArgs e);

    public class GridTableControlCellClickEventArgs : GridTableControlEventArgs
    {
        public GridTableControlCellClickEventArgs(GridTableControl tc, GridCellClickEventArgs inner) : base(tc) { Inner = inner; }
        public GridCellClickEventArgs Inner { get; }
    }
    public delegate void GridTableControlCellClickEventHandler(object sender, GridTableControlCellClickEventArgs e);

    public class GridTableControlPopupClosedEventArgs : GridTableControlEventArgs
    {
        public GridTableControlPopupClosedEventArgs(GridTableControl tc, PopupClosedEventArgs inner) : base(tc) { Inner = inner; }
        public PopupClosedEventArgs Inner { get; }
    }
    public delegate void GridTableControlPopupClosedEventHandler(object sender, GridTableControlPopupClosedEventArgs e);

    public class GridTableControlResizingRowsEventArgs : GridTableControlEventArgs
    {
        public GridTableControlResizingRowsEventArgs(GridTableControl tc, GridResizingRowsEventArgs inner) : base(tc) { Inner = inner; }
        public GridResizingRowsEventArgs Inner { get; }
    }
    public delegate void GridTableControlResizingRowsEventHandler(object sender, GridTableControlResizingRowsEventArgs e);

    public class GridTableControlCurrentCellShowingDropDownEventArgs : GridTableControlEventArgs
    {
        public GridTableControlCurrentCellShowingDropDownEventArgs(GridTableControl tc, GridCurrentCellShowingDropDownEventArgs inner) : base(tc) { Inner = inner; }
        public GridCurrentCellShowingDropDownEventArgs Inner { get; }
    }
    public delegate void GridTableControlCurrentCellShowingDropDownEventHandler(object sender, GridTableControlCurrentCellShowingDropDownEventArgs e);

    public class GridTableCellStyleInfoEventArgs : EventArgs
    {
        public GridTableCellStyleInfoEventArgs(GridTableCellStyleInfo style) { Style = style; TableCellIdentity = style.TableCellIdentity; }
        public GridTableCellStyleInfo Style { get; }
        public GridTableCellIdentity TableCellIdentity { get; }
    }
    public delegate void GridTableCellStyleInfoEventHandler(object sender, GridTableCellStyleInfoEventArgs e);
    #endregion

    /// <summary>A table of records bound to a DataTable (or a list of objects) with a filter bar.</summary>
    public class GridGroupingControl : Control, ISupportInitialize
    {
        private readonly Label _dropArea = new Label { Dock = DockStyle.Top, Height = 24, Text = "Drag a column header here to group by that column.", TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlLight, Visible = false };
        private readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.Control, Visible = false };
        private object _dataSource;
        private readonly List<GridRecord> _allRecords = new List<GridRecord>();
        internal readonly GridRecordCollection VisibleRecords = new GridRecordCollection();
        private readonly Dictionary<string, string> _filters = new Dictionary<string, string>();
        private bool _showGroupDropArea;
        private bool _showRowHeaders = true;
        private List<string> _filterList;

        public GridGroupingControl()
        {
            TableControl = new GridTableControl(this) { Dock = DockStyle.Fill };
            Table = new GridTable(this);
            TableControl.CommandStack.Enabled = false;
            Controls.Add(TableControl);
            Controls.Add(_caption);
            Controls.Add(_dropArea);
            var tc = TableControl;
            tc.CurrentCellShowingDropDown += (s, e) => TableControlCurrentCellShowingDropDown?.Invoke(this, new GridTableControlCurrentCellShowingDropDownEventArgs(tc, e));
            tc.CurrentCellCloseDropDown += (s, e) => TableControlCurrentCellCloseDropDown?.Invoke(this, new GridTableControlPopupClosedEventArgs(tc, e));
            tc.ResizingRows += (s, e) => TableControlResizingRows?.Invoke(this, new GridTableControlResizingRowsEventArgs(tc, e));
            tc.CellDoubleClick += (s, e) =>
            {
                TableControlCellDoubleClick?.Invoke(this, new GridTableControlCellClickEventArgs(tc, e));
                if (RecordAtRow(e.RowIndex) != null)
                    TableControlCurrentCellControlDoubleClick?.Invoke(this, new GridTableControlControlEventArgs(tc, new ControlEventArgs(tc)));
            };
            tc.KeyPress += (s, e) => OnKeyPress(e);
            tc.KeyUp += (s, e) => OnKeyUp(e);
            tc.DoubleClick += (s, e) => OnDoubleClick(e);
            tc.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
        }

        public GridTableControl TableControl { get; }
        public GridTable Table { get; }
        public GridTableDescriptor TableDescriptor { get; } = new GridTableDescriptor();
        public GridTableOptions TableOptions { get; } = new GridTableOptions();
        public GridGroupOptions TopLevelGroupOptions { get; } = new GridGroupOptions();
        public GridGroupOptions NestedTableGroupOptions { get; } = new GridGroupOptions();
        public GridTableModel TableModel { get; } = new GridTableModel();
        public bool ApplyVisualStyles { get; set; }
        public GridVisualStyles GridVisualStyles { get; set; }
        public OfficeScrollBars GridOfficeScrollBars { get; set; }
        public Office2007ColorScheme Office2007ScrollBarsColorScheme { get; set; }
        public Office2010ColorScheme Office2010ScrollBarsColorScheme { get; set; }
        public ShowRelationFields ShowRelationFields { get; set; }
        public bool FreezeCaption { get; set; }
        public string VersionInfo { get; set; }
        public bool ShowGroupDropArea { get => _showGroupDropArea; set { _showGroupDropArea = value; _dropArea.Visible = value; } }
        public bool ShowRowHeaders { get => _showRowHeaders; set { _showRowHeaders = value; RefreshTable(); } }

        /// <summary>The column values each filter bar cell currently filters by, by column name.</summary>
        internal IDictionary<string, string> ActiveFilters => _filters;

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                TableDescriptor.Columns.Items.Clear();
                _allRecords.Clear();
                _filters.Clear();
                if (value is DataTable dt)
                {
                    TableDescriptor.Name = dt.TableName;
                    foreach (DataColumn c in dt.Columns) TableDescriptor.Columns.Items.Add(new GridColumnDescriptor(c.ColumnName));
                    foreach (DataRow r in dt.Rows) _allRecords.Add(new GridRecord(this, r));
                }
                else if (value is DataView dv)
                {
                    TableDescriptor.Name = dv.Table.TableName;
                    foreach (DataColumn c in dv.Table.Columns) TableDescriptor.Columns.Items.Add(new GridColumnDescriptor(c.ColumnName));
                    foreach (DataRowView r in dv) _allRecords.Add(new GridRecord(this, r.Row));
                }
                else if (value is IEnumerable list)
                {
                    var items = list.Cast<object>().ToList();
                    if (items.Count > 0)
                        foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(items[0])) TableDescriptor.Columns.Items.Add(new GridColumnDescriptor(p.Name));
                    foreach (var o in items) _allRecords.Add(new GridRecord(this, o));
                }
                RefreshTable();
            }
        }

        public GridTableControl GetTableControl(string tableName) => TableControl;

        #region Events
        public event GridTableCellStyleInfoEventHandler QueryCellStyleInfo;
        public event GridTableControlKeyEventHandler TableControlKeyUp;
        public event GridTableControlKeyPressEventHandler TableControlKeyPress;
        public event GridTableControlControlEventHandler TableControlCurrentCellControlDoubleClick;
        public event GridTableControlPopupClosedEventHandler TableControlCurrentCellCloseDropDown;
        public event GridTableControlResizingRowsEventHandler TableControlResizingRows;
        public event GridTableControlCurrentCellShowingDropDownEventHandler TableControlCurrentCellShowingDropDown;
        public event GridTableControlCellClickEventHandler TableControlCellDoubleClick;

        internal void RaiseQueryCellStyleInfo(GridTableCellStyleInfoEventArgs e) => QueryCellStyleInfo?.Invoke(this, e);
        internal void RaiseTableControlKeyUp(GridTableControlKeyEventArgs e) => TableControlKeyUp?.Invoke(this, e);
        internal void RaiseTableControlKeyPress(GridTableControlKeyPressEventArgs e) => TableControlKeyPress?.Invoke(this, e);
        #endregion

        public void BeginInit() { }
        public void EndInit() { RefreshTable(); }

        internal int FirstRecordRow => TopLevelGroupOptions.ShowFilterBar ? 2 : 1;

        internal object GetFieldValue(object data, string field)
        {
            if (data is DataRow row) return row.Table.Columns.Contains(field) ? row[field] : null;
            return data == null ? null : TypeDescriptor.GetProperties(data)[field]?.GetValue(data);
        }

        private string FieldText(GridRecord r, string field) => Convert.ToString(GetFieldValue(r.Data, field), CultureInfo.CurrentCulture) ?? string.Empty;

        internal GridRecord RecordAtRow(int row)
        {
            int i = row - FirstRecordRow;
            return i >= 0 && i < VisibleRecords.Count ? VisibleRecords[i] : null;
        }

        internal bool SetCurrentRecord(GridRecord record)
        {
            int i = VisibleRecords.Items.IndexOf(record);
            return i >= 0 && TableControl.CurrentCell.MoveTo(i + FirstRecordRow, Math.Max(1, TableControl.CurrentCell.ColIndex));
        }

        internal void SetRecordSelected(GridRecord record, bool selected)
        {
            int i = VisibleRecords.Items.IndexOf(record);
            if (i < 0) return;
            var range = GridRangeInfo.Row(i + FirstRecordRow);
            if (selected) TableControl.Selections.Add(range); else TableControl.Selections.Remove(range);
        }

        /// <summary>Rebuilds the shown rows: headers, filter bar and the records that pass the filters.</summary>
        internal void RefreshTable()
        {
            var tc = TableControl;
            var cols = TableDescriptor.Columns;
            VisibleRecords.Items.Clear();
            VisibleRecords.Items.AddRange(_allRecords.Where(r => _filters.All(f => FieldText(r, f.Key) == f.Value)));
            tc.BeginUpdate();
            try
            {
                tc.CurrentCell.Reset();
                tc.Selections.Clear();
                tc.RowCount = 0;
                tc.ColCount = cols.Count;
                tc.RowCount = FirstRecordRow - 1 + VisibleRecords.Count;
                tc.Model.RowHeights[0] = TableDescriptor.TableOptions.ColumnHeaderRowHeight;
                tc.DefaultRowHeight = TableDescriptor.TableOptions.RecordRowHeight;
                tc.Properties.RowHeaders = _showRowHeaders && TableOptions.ShowRowHeader;
                tc.AllowSelection = TableOptions.AllowSelection;
                tc.ListBoxSelectionMode = TableOptions.ListBoxSelectionMode;
                for (int c = 1; c <= cols.Count; c++)
                {
                    tc[0, c].Text = cols[c - 1].HeaderText;
                    tc[0, c].Font.Bold = true;
                    if (TopLevelGroupOptions.ShowFilterBar)
                    {
                        bool filterable = cols[c - 1].AllowFilter;
                        tc[1, c].CellType = filterable ? GridTableControl.FilterBarCell : GridCellTypeName.Static;
                        tc[1, c].Text = _filters.TryGetValue(cols[c - 1].Name, out var f) ? f : string.Empty;
                    }
                }
                for (int i = 0; i < VisibleRecords.Count; i++)
                    for (int c = 1; c <= cols.Count; c++)
                    {
                        int row = i + FirstRecordRow;
                        tc[row, c].Text = FieldText(VisibleRecords[i], cols[c - 1].Name);
                        tc[row, c].ReadOnly = !TableDescriptor.AllowEdit;
                    }
                _caption.Text = $"{VisibleRecords.Count} Items";
                _caption.Visible = TopLevelGroupOptions.ShowCaption && _dataSource != null;
            }
            finally { tc.EndUpdate(); }
        }

        /// <summary>
        /// Opens a filter bar drop-down: its list is set up, TableControlCurrentCellShowingDropDown may change it,
        /// the pick sets SelectedIndex, TableControlCurrentCellCloseDropDown may adjust it, and the entry of the
        /// full list at SelectedIndex becomes the column's filter ("(All)" clears it).
        /// </summary>
        internal void ShowFilterDropDown(int col)
        {
            var tc = TableControl;
            var column = TableDescriptor.Columns[col - 1];
            var renderer = (GridListFilterBarCellRenderer)tc.GetRenderer(GridTableControl.FilterBarCell);
            var others = _allRecords.Where(r => _filters.Where(f => f.Key != column.Name).All(f => FieldText(r, f.Key) == f.Value));
            _filterList = new List<string> { "(All)", "(Custom...)" };
            _filterList.AddRange(others.Select(r => FieldText(r, column.Name)).Distinct().OrderBy(s => s, StringComparer.CurrentCultureIgnoreCase));
            var part = renderer.ListControlPart;
            part.Items.Clear();
            part.Items.AddRange(_filterList);
            part.SelectedIndex = _filters.TryGetValue(column.Name, out var current) ? _filterList.IndexOf(current) : 0;
            var se = new GridCurrentCellShowingDropDownEventArgs(new Size(tc.ColWidths[col], 200));
            TableControlCurrentCellShowingDropDown?.Invoke(this, new GridTableControlCurrentCellShowingDropDownEventArgs(tc, se));
            if (se.Cancel) return;
            var menu = new ContextMenuStrip();
            bool picked = false;
            for (int i = 0; i < part.Items.Count; i++)
            {
                int index = i;
                var item = new ToolStripMenuItem(Convert.ToString(part.Items[i])) { Checked = i == part.SelectedIndex };
                item.Click += (s, e) => { picked = true; part.SelectedIndex = index; };
                menu.Items.Add(item);
            }
            menu.Closed += (s, e) => tc.BeginInvoke(new Action(() =>
            {
                var pe = new PopupClosedEventArgs(picked ? PopupCloseType.Done : PopupCloseType.Canceled);
                TableControlCurrentCellCloseDropDown?.Invoke(this, new GridTableControlPopupClosedEventArgs(tc, pe));
                menu.Dispose();
                if (!picked) return;
                int idx = part.SelectedIndex;
                if (idx <= 0 || idx >= _filterList.Count) _filters.Remove(column.Name);
                else if (idx >= 2) _filters[column.Name] = _filterList[idx];
                RefreshTable();
            }));
            var rect = tc.RangeInfoToRectangle(GridRangeInfo.Cell(1, col));
            menu.Show(tc, new Point(rect.Left, rect.Bottom));
        }

        internal void ApplyFilters(IDictionary<string, string> filters)
        {
            foreach (var kv in filters)
                if (TableDescriptor.Columns[kv.Key] != null && _allRecords.Any(r => FieldText(r, kv.Key) == kv.Value)) _filters[kv.Key] = kv.Value;
            RefreshTable();
        }

        #region Schema and look-and-feel files
        public void WriteXmlSchema(XmlWriter writer)
        {
            writer.WriteStartElement("GridSchema");
            writer.WriteAttributeString("Table", TableDescriptor.Name ?? string.Empty);
            foreach (var c in TableDescriptor.Columns)
            {
                writer.WriteStartElement("Column");
                writer.WriteAttributeString("Name", c.Name);
                writer.WriteAttributeString("HeaderText", c.HeaderText ?? c.Name);
                writer.WriteAttributeString("AllowFilter", c.AllowFilter.ToString());
                writer.WriteEndElement();
            }
            writer.WriteElementString("ShowFilterBar", TopLevelGroupOptions.ShowFilterBar.ToString());
            writer.WriteEndElement();
            writer.Flush();
        }

        public void WriteXmlLookAndFeel(XmlWriter writer)
        {
            writer.WriteStartElement("GridLookAndFeel");
            var values = new Dictionary<string, object>
            {
                ["ApplyVisualStyles"] = ApplyVisualStyles, ["GridVisualStyles"] = GridVisualStyles,
                ["ShowGroupDropArea"] = ShowGroupDropArea, ["ShowRowHeaders"] = ShowRowHeaders,
                ["ShowCaption"] = TopLevelGroupOptions.ShowCaption, ["NestedShowCaption"] = NestedTableGroupOptions.ShowCaption,
                ["ShowRowHeader"] = TableOptions.ShowRowHeader, ["AllowSelection"] = TableOptions.AllowSelection,
                ["ListBoxSelectionMode"] = TableOptions.ListBoxSelectionMode, ["ShowRelationFields"] = ShowRelationFields,
                ["AllowNew"] = TableDescriptor.AllowNew, ["AllowEdit"] = TableDescriptor.AllowEdit, ["AllowRemove"] = TableDescriptor.AllowRemove,
            };
            foreach (var kv in values) writer.WriteElementString(kv.Key, kv.Value.ToString());
            for (int c = 1; c <= TableDescriptor.Columns.Count; c++)
            {
                writer.WriteStartElement("ColumnWidth");
                writer.WriteAttributeString("Name", TableDescriptor.Columns[c - 1].Name);
                writer.WriteAttributeString("Width", TableControl.ColWidths[c].ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.Flush();
        }

        public void ApplyXmlSchema(XmlReader reader)
        {
            var doc = new XmlDocument();
            doc.Load(reader);
            foreach (XmlElement e in doc.GetElementsByTagName("Column"))
            {
                var c = TableDescriptor.Columns[e.GetAttribute("Name")];
                if (c == null) continue;
                if (e.HasAttribute("HeaderText")) c.HeaderText = e.GetAttribute("HeaderText");
                if (bool.TryParse(e.GetAttribute("AllowFilter"), out var af)) c.AllowFilter = af;
            }
            if (bool.TryParse(doc.DocumentElement?["ShowFilterBar"]?.InnerText, out var fb)) TopLevelGroupOptions.ShowFilterBar = fb;
            RefreshTable();
        }

        public void ApplyXmlLookAndFeel(XmlReader reader)
        {
            var doc = new XmlDocument();
            doc.Load(reader);
            var root = doc.DocumentElement;
            if (root == null) return;
            bool B(string name, bool def) => bool.TryParse(root[name]?.InnerText, out var v) ? v : def;
            T E<T>(string name, T def) where T : struct => Enum.TryParse(root[name]?.InnerText, out T v) ? v : def;
            ApplyVisualStyles = B("ApplyVisualStyles", ApplyVisualStyles);
            GridVisualStyles = E("GridVisualStyles", GridVisualStyles);
            ShowGroupDropArea = B("ShowGroupDropArea", ShowGroupDropArea);
            TopLevelGroupOptions.ShowCaption = B("ShowCaption", TopLevelGroupOptions.ShowCaption);
            NestedTableGroupOptions.ShowCaption = B("NestedShowCaption", NestedTableGroupOptions.ShowCaption);
            TableOptions.ShowRowHeader = B("ShowRowHeader", TableOptions.ShowRowHeader);
            TableOptions.AllowSelection = E("AllowSelection", TableOptions.AllowSelection);
            TableOptions.ListBoxSelectionMode = E("ListBoxSelectionMode", TableOptions.ListBoxSelectionMode);
            ShowRelationFields = E("ShowRelationFields", ShowRelationFields);
            TableDescriptor.AllowNew = B("AllowNew", TableDescriptor.AllowNew);
            TableDescriptor.AllowEdit = B("AllowEdit", TableDescriptor.AllowEdit);
            TableDescriptor.AllowRemove = B("AllowRemove", TableDescriptor.AllowRemove);
            _showRowHeaders = B("ShowRowHeaders", _showRowHeaders);
            RefreshTable();
            foreach (XmlElement e in root.GetElementsByTagName("ColumnWidth"))
            {
                int i = TableDescriptor.Columns.Items.FindIndex(c => c.Name == e.GetAttribute("Name"));
                if (i >= 0 && int.TryParse(e.GetAttribute("Width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out var w)) TableControl.ColWidths[i + 1] = w;
            }
        }
        #endregion
    }
}
