// Stand-in for the Syncfusion WinForms control library: the editable cell grid. Cells are addressed
// [row, col]; row 0 holds the column headers and column 0 the row headers. Painting is plain: each cell's
// background, text, image, check box, combo arrow or push button.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
    public class GridProperties
    {
        public bool RowHeaders { get; set; } = true;
        public bool ColHeaders { get; set; } = true;
        public bool MarkColHeader { get; set; }
        public bool MarkRowHeader { get; set; }
        public bool ForceImmediateRepaint { get; set; }
        public bool DisplayHorzLines { get; set; } = true;
        public bool DisplayVertLines { get; set; } = true;
    }

    public class GridStyleInfoIndexer
    {
        private readonly Func<int, GridStyleInfo> _get;
        internal GridStyleInfoIndexer(Func<int, GridStyleInfo> get) { _get = get; }
        public GridStyleInfo this[int index] => _get(index);
    }

    public class GridColWidthsIndexer
    {
        private readonly GridControl _grid;
        internal GridColWidthsIndexer(GridControl grid) { _grid = grid; }
        public int this[int col] { get => _grid.Model.GetColWidth(col); set => _grid.SetColWidth(col, value); }
    }

    public class GridControl : Control, ISupportInitialize
    {
        private readonly VScrollBar _vs = new VScrollBar();
        private readonly HScrollBar _hs = new HScrollBar();
        private readonly Dictionary<string, GridCellRendererBase> _renderers = new Dictionary<string, GridCellRendererBase>();
        private readonly Dictionary<string, Font> _fonts = new Dictionary<string, Font>();
        private int _topRow = 1, _leftCol = 1, _update;
        private int _downRow = -1, _downCol = -1, _anchorRow = -1, _anchorCol = -1;
        private bool _selecting;
        private int _resizeCol = -1, _resizeRow = -1, _resizeStart, _resizeOrig;
        private int _tipRow = -1, _tipCol = -1;
        private GridSelectionFlags _allowSelection = GridSelectionFlags.Any;

        public GridControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                     | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Model = new GridModel { Owner = this };
            CurrentCell = new GridCurrentCell(this);
            CurrentCellInfo = new GridCurrentCellInfo(this);
            ColStyles = new GridStyleInfoIndexer(i => Model.ColStyle(i));
            RowStyles = new GridStyleInfoIndexer(i => Model.RowStyle(i));
            ColWidths = new GridColWidthsIndexer(this);
            ColWidthEntries = new GridColWidthEntries(this);
            RowHeightEntries = new GridRowHeightEntries(this);
            CellToolTip = new ToolTip { AutoPopDelay = 5000, InitialDelay = 500 };
            BackColor = SystemColors.Window;
            _vs.Dock = DockStyle.Right; _hs.Dock = DockStyle.Bottom;
            _vs.Visible = _hs.Visible = false;
            _vs.ValueChanged += (s, e) => { CurrentCell.EndEdit(); _topRow = _vs.Value + 1; Invalidate(); };
            _hs.ValueChanged += (s, e) => { CurrentCell.EndEdit(); _leftCol = _hs.Value + Model.FrozenCols + 1; Invalidate(); };
            Controls.Add(_vs); Controls.Add(_hs);
            Model.RowCount = 10;
            Model.ColCount = 3;
        }

        #region Model access
        public GridModel Model { get; }
        public GridStyleInfo this[int rowIndex, int colIndex] => Model[rowIndex, colIndex];
        public int RowCount { get => Model.RowCount; set => Model.RowCount = value; }
        public int ColCount { get => Model.ColCount; set => Model.ColCount = value; }
        public GridModelCommandManager CommandStack => Model.CommandStack;
        public GridModelSelections Selections => Model.Selections;
        public GridModelData Data => Model.Data;
        public GridModelRowColOperations Rows => Model.Rows;
        public GridModelRowColOperations Cols => Model.Cols;
        public GridCellModelCollection CellModels => Model.CellModels;
        public GridBaseStylesMap BaseStylesMap => Model.BaseStylesMap;
        public GridRangeStyleCollection RangeStyles => Model.RangeStyles;
        public GridStyleInfoIndexer ColStyles { get; }
        public GridStyleInfoIndexer RowStyles { get; }
        public GridColWidthsIndexer ColWidths { get; }
        public GridColWidthEntries ColWidthEntries { get; }
        public GridRowHeightEntries RowHeightEntries { get; }
        public int DefaultRowHeight { get => Model.DefaultRowHeight; set { Model.DefaultRowHeight = value; LayoutChanged(); } }
        public int DefaultColWidth { get => Model.DefaultColWidth; set { Model.DefaultColWidth = value; LayoutChanged(); } }
        public GridCurrentCell CurrentCell { get; }
        public GridCurrentCellInfo CurrentCellInfo { get; }
        public GridProperties Properties { get; } = new GridProperties();
        public ToolTip CellToolTip { get; }
        #endregion

        #region Behaviour settings
        public GridSelectionFlags AllowSelection { get => _allowSelection; set { _allowSelection = value; if (value == GridSelectionFlags.None) Selections.Clear(); } }
        public MouseButtons SelectCellsMouseButtonsMask { get; set; } = MouseButtons.Left;
        public SelectionMode ListBoxSelectionMode { get; set; } = SelectionMode.None;
        public bool ExcelLikeCurrentCell { get; set; }
        public bool ExcelLikeSelectionFrame { get; set; }
        public GridDirectionType EnterKeyBehavior { get; set; } = GridDirectionType.Bottom;
        public GridScrollbarMode VScrollBehavior { get; set; } = GridScrollbarMode.Automatic;
        public GridScrollbarMode HScrollBehavior { get; set; } = GridScrollbarMode.Automatic;
        public GridResizeCellsBehavior ResizeColsBehavior { get; set; } = GridResizeCellsBehavior.ResizeSingle;
        public GridResizeCellsBehavior ResizeRowsBehavior { get; set; } = GridResizeCellsBehavior.ResizeSingle;
        public GridSerializeCellsBehavior SerializeCellsBehavior { get; set; }
        public bool SmartSizeBox { get; set; }
        public bool UseRightToLeftCompatibleTextBox { get; set; }
        public BorderStyle BorderStyle { get; set; } = BorderStyle.FixedSingle;
        #endregion

        #region Events
        public event GridCellClickEventHandler CellClick;
        public event GridCellClickEventHandler CellDoubleClick;
        public event GridCellButtonClickedEventHandler CellButtonClicked;
        public event GridCellsChangingEventHandler CellsChanging;
        public event GridCellsChangedEventHandler CellsChanged;
        public event GridCutPasteEventHandler ClipboardCanPaste;
        public event GridCutPasteEventHandler ClipboardPaste;
        public event GridPasteCellTextEventHandler PasteCellText;
        public event GridRowColSizeChangingEventHandler ColWidthsChanging;
        public event GridRowColSizeChangedEventHandler ColWidthsChanged;
        public event GridRowColHidingEventHandler ColsHiding;
        public event GridRowColSizeChangingEventHandler RowHeightsChanging;
        public event GridResizingRowsEventHandler ResizingRows;
        public event GridRangeInsertingEventHandler RowsInserting;
        public event GridRangeInsertedEventHandler RowsInserted;
        public event GridRangeRemovingEventHandler RowsRemoving;
        public event GridCurrentCellActivatingEventHandler CurrentCellActivating;
        public event CancelEventHandler CurrentCellChanging;
        public event EventHandler CurrentCellChanged;
        public event GridCurrentCellValidateStringEventHandler CurrentCellValidateString;
        public event CancelEventHandler CurrentCellValidating;
        public event EventHandler CurrentCellValidated;
        public event CancelEventHandler CurrentCellAcceptedChanges;
        public event GridCurrentCellShowingDropDownEventHandler CurrentCellShowingDropDown;
        public event EventHandler CurrentCellShowedDropDown;
        public event PopupClosedEventHandler CurrentCellCloseDropDown;
        public event ControlEventHandler CurrentCellControlGotFocus;
        public event ControlEventHandler CurrentCellControlLostFocus;
        public event KeyEventHandler CurrentCellKeyDown;
        public event KeyPressEventHandler CurrentCellKeyPress;

        internal void RaiseCellsChanging(GridCellsChangingEventArgs e) => CellsChanging?.Invoke(this, e);
        internal void RaiseCellsChanged(GridCellsChangedEventArgs e) => CellsChanged?.Invoke(this, e);
        internal void RaiseRowsInserting(GridRangeInsertingEventArgs e) => RowsInserting?.Invoke(this, e);
        internal void RaiseRowsInserted(GridRangeInsertedEventArgs e) => RowsInserted?.Invoke(this, e);
        internal void RaiseRowsRemoving(GridRangeRemovingEventArgs e) => RowsRemoving?.Invoke(this, e);
        internal void RaiseCurrentCellActivating(GridCurrentCellActivatingEventArgs e) => CurrentCellActivating?.Invoke(this, e);
        internal void RaiseCurrentCellChanging(CancelEventArgs e) => CurrentCellChanging?.Invoke(this, e);
        internal void RaiseCurrentCellChanged() => CurrentCellChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseCurrentCellValidateString(GridCurrentCellValidateStringEventArgs e) => CurrentCellValidateString?.Invoke(this, e);
        internal void RaiseCurrentCellValidating(CancelEventArgs e) => CurrentCellValidating?.Invoke(this, e);
        internal void RaiseCurrentCellValidated() => CurrentCellValidated?.Invoke(this, EventArgs.Empty);
        internal void RaiseCurrentCellAcceptedChanges(CancelEventArgs e) => CurrentCellAcceptedChanges?.Invoke(this, e);
        internal void RaiseCurrentCellShowingDropDown(GridCurrentCellShowingDropDownEventArgs e) => CurrentCellShowingDropDown?.Invoke(this, e);
        internal void RaiseCurrentCellShowedDropDown() => CurrentCellShowedDropDown?.Invoke(this, EventArgs.Empty);
        internal void RaiseCurrentCellCloseDropDown(PopupClosedEventArgs e) => CurrentCellCloseDropDown?.Invoke(this, e);
        internal void RaiseCurrentCellControlGotFocus(ControlEventArgs e) => CurrentCellControlGotFocus?.Invoke(this, e);
        internal void RaiseCurrentCellControlLostFocus(ControlEventArgs e) => CurrentCellControlLostFocus?.Invoke(this, e);
        internal void RaiseCurrentCellKeyDown(KeyEventArgs e) => CurrentCellKeyDown?.Invoke(this, e);
        internal void RaiseCurrentCellKeyPress(KeyPressEventArgs e) => CurrentCellKeyPress?.Invoke(this, e);
        #endregion

        #region Public operations
        public void BeginInit() { }
        public void EndInit() { LayoutChanged(); }

        public void BeginUpdate() { _update++; }
        public void EndUpdate() { if (_update > 0 && --_update == 0) LayoutChanged(); }
        public bool IsUpdating => _update > 0;

        /// <summary>Ends the current cell's edit (see <see cref="GridCurrentCell.EndEdit"/>).</summary>
        public bool EndEdit() => CurrentCell.EndEdit();

        public void SetCellInfo(int rowIndex, int colIndex, GridStyleInfo style, Syncfusion.Styles.StyleModifyType modifyType)
            => Model.SetCellInfo(rowIndex, colIndex, style, modifyType);

        /// <summary>Sets the value of every writable cell of the range, as one undo step.</summary>
        public void ChangeCells(GridRangeInfo range, object value)
        {
            var r = range.ExpandRange(RowCount, ColCount);
            CommandStack.BeginTrans("ChangeCells");
            try
            {
                for (int row = Math.Max(0, r.Top); row <= Math.Min(r.Bottom, RowCount); row++)
                    for (int col = Math.Max(0, r.Left); col <= Math.Min(r.Right, ColCount); col++)
                        if (Model.IgnoreReadOnly || !this[row, col].ReadOnly) this[row, col].CellValue = value;
            }
            finally { CommandStack.CommitTrans(); }
        }

        /// <summary>Clears the values (and with <paramref name="clearStyle"/> every style setting) of the range.</summary>
        public void ClearCells(GridRangeInfo range, bool clearStyle)
        {
            var r = range.ExpandRange(RowCount, ColCount);
            CommandStack.BeginTrans("ClearCells");
            try
            {
                for (int row = Math.Max(0, r.Top); row <= Math.Min(r.Bottom, RowCount); row++)
                    for (int col = Math.Max(0, r.Left); col <= Math.Min(r.Right, ColCount); col++)
                    {
                        if (clearStyle) Model.SetCellInfo(row, col, new GridStyleInfo(), Syncfusion.Styles.StyleModifyType.Clear);
                        else this[row, col].CellValue = null;
                    }
            }
            finally { CommandStack.CommitTrans(); }
        }

        public bool PointToRowCol(Point pt, out int rowIndex, out int colIndex)
        {
            rowIndex = colIndex = -1;
            foreach (var row in VisibleRows()) if (pt.Y >= row.Item2 && pt.Y < row.Item2 + row.Item3) { rowIndex = row.Item1; break; }
            foreach (var col in VisibleCols()) if (pt.X >= col.Item2 && pt.X < col.Item2 + col.Item3) { colIndex = col.Item1; break; }
            if (rowIndex < 0 || colIndex < 0) { rowIndex = colIndex = -1; return false; }
            return true;
        }

        public Rectangle RangeInfoToRectangle(GridRangeInfo range)
        {
            var e = range.ExpandRange(RowCount, ColCount);
            var a = CellRect(e.Top, e.Left);
            var b = CellRect(e.Bottom, e.Right);
            if (a.IsEmpty) return b;
            if (b.IsEmpty) return a;
            return Rectangle.Union(a, b);
        }
        #endregion

        #region Layout
        private Rectangle GridArea => new Rectangle(0, 0, ClientSize.Width - (_vs.Visible ? _vs.Width : 0), ClientSize.Height - (_hs.Visible ? _hs.Height : 0));

        /// <summary>Visible columns as (index, x, width): the row header and frozen columns, then from the first scrolled column.</summary>
        private IEnumerable<Tuple<int, int, int>> VisibleCols()
        {
            int x = 0, right = GridArea.Width;
            for (int c = 0; c <= Math.Min(Model.FrozenCols, ColCount) && x < right; c++)
            {
                int w = ColWidths[c];
                if (c == 0 && !Properties.RowHeaders) w = 0;
                if (w > 0) { yield return Tuple.Create(c, x, w); x += w; }
            }
            for (int c = Math.Max(_leftCol, Model.FrozenCols + 1); c <= ColCount && x < right; c++)
            {
                int w = ColWidths[c];
                if (w > 0) { yield return Tuple.Create(c, x, w); x += w; }
            }
        }

        private IEnumerable<Tuple<int, int, int>> VisibleRows()
        {
            int y = 0, bottom = GridArea.Height;
            if (Properties.ColHeaders) { int h = Model.GetRowHeight(0); yield return Tuple.Create(0, 0, h); y = h; }
            for (int r = Math.Max(1, _topRow); r <= RowCount && y < bottom; r++)
            {
                int h = Model.GetRowHeight(r);
                if (h > 0) { yield return Tuple.Create(r, y, h); y += h; }
            }
        }

        internal Rectangle CellRect(int row, int col)
        {
            var rr = VisibleRows().FirstOrDefault(t => t.Item1 == row);
            var cc = VisibleCols().FirstOrDefault(t => t.Item1 == col);
            if (rr == null || cc == null) return Rectangle.Empty;
            return new Rectangle(cc.Item2, rr.Item2, cc.Item3, rr.Item3);
        }

        internal Rectangle EditorBounds(int row, int col)
        {
            var r = CellRect(row, col);
            if (r.IsEmpty) return new Rectangle(-1000, -1000, 10, 10);
            var st = this[row, col];
            if (st.CellType == CustomCellTypeNames.ButtonEdit && st.GetRaw("ButtonEditInfo") is Syncfusion.GridHelperClasses.ButtonEditInfo bi)
                r.Width -= bi.Width;
            r.Inflate(-1, -1);
            if (st.CellType != GridCellTypeName.ComboBox) r.Y += Math.Max(0, (r.Height - Font.Height) / 2);
            return r;
        }

        internal void LayoutChanged()
        {
            if (_update > 0) return;
            UpdateScrollBars();
            CurrentCell.Reposition();
            Invalidate();
        }

        internal void RowsChanged()
        {
            CurrentCell.Clamp(RowCount, ColCount);
            if (_update == 0) LayoutChanged();
        }

        private void UpdateScrollBars()
        {
            int scrollRows = RowCount;
            int visibleRows = Math.Max(1, (GridArea.Height - Model.GetRowHeight(0)) / Math.Max(1, Model.DefaultRowHeight));
            bool vs = VScrollBehavior != GridScrollbarMode.Disabled && scrollRows > visibleRows;
            _vs.Visible = vs;
            if (vs)
            {
                _vs.Minimum = 0; _vs.Maximum = Math.Max(0, scrollRows - 1); _vs.LargeChange = visibleRows; _vs.SmallChange = 1;
                if (_vs.Value > Math.Max(0, scrollRows - visibleRows)) _vs.Value = Math.Max(0, scrollRows - visibleRows);
            }
            else { _topRow = 1; if (_vs.Value != 0) _vs.Value = 0; }
            int fixedW = 0;
            for (int c = 0; c <= Math.Min(Model.FrozenCols, ColCount); c++) fixedW += ColWidths[c];
            int scrollCols = ColCount - Model.FrozenCols;
            int total = 0;
            for (int c = Model.FrozenCols + 1; c <= ColCount; c++) total += ColWidths[c];
            bool hs = HScrollBehavior != GridScrollbarMode.Disabled && scrollCols > 0 && fixedW + total > ClientSize.Width - (vs ? _vs.Width : 0);
            _hs.Visible = hs;
            if (hs) { _hs.Minimum = 0; _hs.Maximum = Math.Max(0, scrollCols - 1); _hs.LargeChange = 1; _hs.SmallChange = 1; }
            else { if (_hs.Value != 0) _hs.Value = 0; }
            _leftCol = (_hs.Visible ? _hs.Value : 0) + Model.FrozenCols + 1;
        }

        internal void ScrollInView(int row, int col)
        {
            if (row > 0 && _vs.Visible)
            {
                if (row < _topRow) _vs.Value = Math.Max(0, row - 1);
                else if (!VisibleRows().Any(t => t.Item1 == row && t.Item2 + t.Item3 <= GridArea.Height))
                {
                    int rows = Math.Max(1, (GridArea.Height - Model.GetRowHeight(0)) / Math.Max(1, Model.DefaultRowHeight));
                    _vs.Value = Math.Min(_vs.Maximum, Math.Max(0, row - rows));
                }
            }
            if (col > Model.FrozenCols && _hs.Visible)
            {
                if (col < _leftCol) _hs.Value = Math.Max(0, col - Model.FrozenCols - 1);
                else if (!VisibleCols().Any(t => t.Item1 == col && t.Item2 + t.Item3 <= GridArea.Width))
                    _hs.Value = Math.Min(_hs.Maximum, _hs.Value + 1);
            }
        }

        internal void InvalidateCell(int row, int col)
        {
            if (_update == 0 && IsHandleCreated) Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutChanged(); }
        #endregion

        #region Column widths
        internal void SetColWidth(int col, int width)
        {
            int old = Model.GetColWidth(col);
            if (old == width) return;
            var ch = new GridRowColSizeChangingEventArgs(col, col, new[] { width });
            ColWidthsChanging?.Invoke(this, ch);
            if (ch.Cancel) return;
            Model.SetColWidthRaw(col, ch.Values.Length > 0 ? ch.Values[0] : width);
            ColWidthsChanged?.Invoke(this, new GridRowColSizeChangedEventArgs(col, col, new[] { old }));
        }
        #endregion

        #region Renderers and painting
        internal GridCellRendererBase GetRenderer(string cellType)
        {
            cellType = cellType ?? GridCellTypeName.TextBox;
            if (!_renderers.TryGetValue(cellType, out var r))
            {
                switch (cellType)
                {
                    case GridCellTypeName.ComboBox: r = new GridComboBoxCellRenderer(); break;
                    case GridCellTypeName.Header:
                    case GridCellTypeName.ColumnHeaderCell: r = new GridHeaderCellRenderer(); break;
                    case GridCellTypeName.Static: r = new GridStaticCellRenderer(); break;
                    case GridCellTypeName.CheckBox: r = new GridCheckBoxCellRenderer(); break;
                    case GridCellTypeName.PushButton: r = new GridPushButtonCellRenderer(); break;
                    default: r = new GridTextBoxCellRenderer(); break;
                }
                r.Grid = this;
                _renderers[cellType] = r;
            }
            return r;
        }

        internal void RegisterRenderer(string cellType, GridCellRendererBase renderer) { renderer.Grid = this; _renderers[cellType] = renderer; }

        internal Font CellFont(GridStyleInfo st)
        {
            var f = st.Font;
            string key = $"{f.Facename}|{f.Size}|{f.Bold}|{f.Italic}|{f.Underline}";
            if (!_fonts.TryGetValue(key, out var font)) _fonts[key] = font = f.ToFont(Font);
            return font;
        }

        /// <summary>The style a cell is drawn with; a derived grid may lay its own settings over the cell's.</summary>
        internal virtual GridStyleInfo GetPaintStyle(int row, int col) => this[row, col];

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(BackColor);
            var cols = VisibleCols().ToList();
            foreach (var row in VisibleRows())
                foreach (var col in cols)
                {
                    var rect = new Rectangle(col.Item2, row.Item2, col.Item3, row.Item3);
                    if (rect.IntersectsWith(e.ClipRectangle)) DrawCell(g, row.Item1, col.Item1, rect);
                }
            if (BorderStyle != BorderStyle.None) ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        private void DrawCell(Graphics g, int r, int c, Rectangle rect)
        {
            var st = GetPaintStyle(r, c);
            bool header = r == 0 || c == 0;
            string type = st.CellType;
            var interior = st.Interior;
            if (interior != null) interior.Fill(g, rect);
            else
            {
                var back = st.BackColor;
                using (var b = new SolidBrush(!back.IsEmpty ? back : header ? SystemColors.Control : BackColor)) g.FillRectangle(b, rect);
            }
            bool isCurrent = r == CurrentCell.RowIndex && c == CurrentCell.ColIndex;
            if (!header && !isCurrent && Selections.IsSelected(r, c))
                using (var b = new SolidBrush(Color.FromArgb(80, SystemColors.Highlight))) g.FillRectangle(b, rect);
            if (header && ((r == 0 && c > 0 && Properties.MarkColHeader && c == CurrentCell.ColIndex)
                           || (c == 0 && r > 0 && Properties.MarkRowHeader && r == CurrentCell.RowIndex)))
                using (var b = new SolidBrush(Color.FromArgb(90, Color.Orange))) g.FillRectangle(b, rect);
            using (var p = new Pen(header ? SystemColors.ControlDark : Color.FromArgb(218, 218, 218)))
            {
                g.DrawLine(p, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
                g.DrawLine(p, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
            }
            var font = CellFont(st);
            var color = st.TextColor;
            if (color.IsEmpty) color = ForeColor;
            if (!st.Enabled && !header) color = SystemColors.GrayText;
            var textRect = Rectangle.Inflate(rect, -3, 0);
            switch (type)
            {
                case GridCellTypeName.CheckBox:
                    {
                        int s = Math.Min(13, rect.Height - 4);
                        var box = new Rectangle(rect.X + (rect.Width - s) / 2, rect.Y + (rect.Height - s) / 2, s, s);
                        bool on = IsChecked(st);
                        ControlPaint.DrawCheckBox(g, box, (on ? ButtonState.Checked : ButtonState.Normal) | (st.Enabled ? 0 : ButtonState.Inactive));
                        return;
                    }
                case GridCellTypeName.PushButton:
                    {
                        var br = Rectangle.Inflate(rect, -2, -2);
                        ControlPaint.DrawButton(g, br, st.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                        string caption = st.Description.Length > 0 ? st.Description : st.Text;
                        TextRenderer.DrawText(g, caption, font, br, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                        return;
                    }
                case GridCellTypeName.ComboBox:
                case Syncfusion.Windows.Forms.Grid.Grouping.GridTableControl.FilterBarCell:
                    if (!header)
                    {
                        var arrow = new Rectangle(rect.Right - 17, rect.Y + 1, 16, rect.Height - 2);
                        ControlPaint.DrawComboButton(g, arrow, st.Enabled && !st.ReadOnly ? ButtonState.Normal : ButtonState.Inactive);
                        textRect.Width -= 17;
                    }
                    break;
                case CustomCellTypeNames.ButtonEdit:
                    if (!header && st.GetRaw("ButtonEditInfo") is Syncfusion.GridHelperClasses.ButtonEditInfo bi && bi.Width > 0)
                    {
                        var btn = new Rectangle(rect.Right - bi.Width - 1, rect.Y + 1, bi.Width, rect.Height - 2);
                        if (bi.ButtonEditType == Syncfusion.GridHelperClasses.ButtonType.DropDown)
                            ControlPaint.DrawComboButton(g, btn, st.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                        else
                        {
                            ControlPaint.DrawButton(g, btn, st.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                            TextRenderer.DrawText(g, "...", font, btn, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                        }
                        textRect.Width -= bi.Width + 1;
                    }
                    break;
                case GridCellTypeName.ColumnHeaderCell:
                    if (st.Tag is ListSortDirection dir)
                    {
                        int cx = rect.Right - 10, cy = rect.Y + rect.Height / 2;
                        var pts = dir == ListSortDirection.Ascending
                            ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) }
                            : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) };
                        using (var b = new SolidBrush(SystemColors.ControlDarkDark)) g.FillPolygon(b, pts);
                        textRect.Width -= 14;
                    }
                    break;
            }
            var images = st.ImageList;
            int imageIndex = st.ImageIndex;
            if (images != null && imageIndex >= 0 && imageIndex < images.Images.Count)
            {
                var img = images.Images[imageIndex];
                g.DrawImage(img, textRect.X, rect.Y + (rect.Height - img.Height) / 2, img.Width, img.Height);
                textRect.X += img.Width + 2; textRect.Width -= img.Width + 2;
            }
            if (!(isCurrent && CurrentCell.IsEditing))
            {
                var flags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
                flags |= st.HorizontalAlignment == GridHorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter
                    : st.HorizontalAlignment == GridHorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
                flags |= st.VerticalAlignment == GridVerticalAlignment.Top ? TextFormatFlags.Top
                    : st.VerticalAlignment == GridVerticalAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
                if (!st.Text.Contains("\n")) flags |= TextFormatFlags.SingleLine; else flags |= TextFormatFlags.WordBreak;
                TextRenderer.DrawText(g, st.Text, font, textRect, color, flags);
            }
            if (isCurrent && !header)
                using (var p = new Pen(ExcelLikeCurrentCell ? Color.Black : SystemColors.Highlight, 2))
                    g.DrawRectangle(p, rect.X + 1, rect.Y + 1, rect.Width - 2, rect.Height - 2);
        }

        private static bool IsChecked(GridStyleInfo st)
        {
            var v = st.CellValue;
            if (v is bool b) return b;
            var s = Convert.ToString(v);
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region Mouse
        private bool InButtonArea(int row, int col, Point pt)
        {
            var st = this[row, col];
            var rect = CellRect(row, col);
            if (rect.IsEmpty) return false;
            if (st.CellType == GridCellTypeName.ComboBox) return pt.X >= rect.Right - 17;
            if (st.CellType == CustomCellTypeNames.ButtonEdit && st.GetRaw("ButtonEditInfo") is Syncfusion.GridHelperClasses.ButtonEditInfo bi)
                return pt.X >= rect.Right - bi.Width - 1;
            return st.CellType == GridCellTypeName.PushButton;
        }

        private int ColBorderAt(Point pt)
        {
            if (ResizeColsBehavior == GridResizeCellsBehavior.None) return -1;
            var row0 = VisibleRows().FirstOrDefault();
            if (row0 == null || row0.Item1 != 0 || pt.Y >= row0.Item3) return -1;
            foreach (var c in VisibleCols()) if (Math.Abs(pt.X - (c.Item2 + c.Item3)) <= 3) return c.Item1;
            return -1;
        }

        private int RowBorderAt(Point pt)
        {
            if (ResizeRowsBehavior == GridResizeCellsBehavior.None) return -1;
            var col0 = VisibleCols().FirstOrDefault();
            if (col0 == null || col0.Item1 != 0 || pt.X >= col0.Item3) return -1;
            foreach (var r in VisibleRows()) if (Math.Abs(pt.Y - (r.Item2 + r.Item3)) <= 2) return r.Item1;
            return -1;
        }

        /// <summary>Lets a derived grid take over a click on a cell; true when handled.</summary>
        internal virtual bool OnSpecialCellMouseDown(int row, int col, MouseEventArgs e) => false;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!ContainsFocus) Focus();
            base.OnMouseDown(e);
            _downRow = _downCol = -1;
            if (e.Button != MouseButtons.Left) return;
            int border = ColBorderAt(e.Location);
            if (border >= 0) { CurrentCell.EndEdit(); _resizeCol = border; _resizeStart = e.X; _resizeOrig = ColWidths[border]; Capture = true; return; }
            int rborder = RowBorderAt(e.Location);
            if (rborder >= 0)
            {
                var re = new GridResizingRowsEventArgs(rborder);
                ResizingRows?.Invoke(this, re);
                if (!re.Cancel) { _resizeRow = rborder; _resizeStart = e.Y; _resizeOrig = Model.GetRowHeight(rborder); Capture = true; }
                return;
            }
            if (!PointToRowCol(e.Location, out int r, out int c)) return;
            _downRow = r; _downCol = c;
            if (OnSpecialCellMouseDown(r, c, e)) return;
            if ((SelectCellsMouseButtonsMask & MouseButtons.Left) == 0) return;
            bool wasCurrent = r == CurrentCell.RowIndex && c == CurrentCell.ColIndex;
            if (!wasCurrent && !CurrentCell.MoveTo(r, c)) return;
            UpdateSelection(r, c, ModifierKeys);
            _selecting = AllowSelection != GridSelectionFlags.None;
            var st = this[r, c];
            if (st.CellType == GridCellTypeName.CheckBox && st.Enabled && !st.ReadOnly && r > 0 && c > 0)
            {
                st.CellValue = IsChecked(st) ? "0" : "1";
                return;
            }
            if (r != CurrentCell.RowIndex || c != CurrentCell.ColIndex) return;
            if (st.CellType == GridCellTypeName.ComboBox && InButtonArea(r, c, e.Location))
                CurrentCell.BeginEdit(null, true);
            else if (wasCurrent && !(st.CellType == CustomCellTypeNames.ButtonEdit && InButtonArea(r, c, e.Location)))
                CurrentCell.BeginEdit();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_resizeCol >= 0 || _resizeRow >= 0) return;
            Cursor = ColBorderAt(e.Location) >= 0 ? Cursors.VSplit : RowBorderAt(e.Location) >= 0 ? Cursors.HSplit : Cursors.Default;
            PointToRowCol(e.Location, out int r, out int c);
            if (_selecting && e.Button == MouseButtons.Left && r >= 0 && _anchorRow >= 0 && (r != _downRow || c != _downCol))
                ExtendSelection(r, c);
            if (r != _tipRow || c != _tipCol)
            {
                _tipRow = r; _tipCol = c;
                string tip = r >= 0 ? this[r, c].CellTipText : string.Empty;
                CellToolTip.SetToolTip(this, string.IsNullOrEmpty(tip) ? null : tip);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _selecting = false;
            if (_resizeCol >= 0)
            {
                int col = _resizeCol; _resizeCol = -1; Capture = false;
                int w = Math.Max(0, _resizeOrig + e.X - _resizeStart);
                if (w == _resizeOrig) return;
                if (w <= 3)
                {
                    var he = new GridRowColHidingEventArgs(col, col);
                    ColsHiding?.Invoke(this, he);
                    if (!he.Cancel) SetColWidth(col, 0);
                }
                else SetColWidth(col, w);
                return;
            }
            if (_resizeRow >= 0)
            {
                int row = _resizeRow; _resizeRow = -1; Capture = false;
                int h = Math.Max(1, _resizeOrig + e.Y - _resizeStart);
                var ce = new GridRowColSizeChangingEventArgs(row, row, new[] { h });
                RowHeightsChanging?.Invoke(this, ce);
                if (!ce.Cancel) { Model.RowHeights[row] = ce.Values[0]; LayoutChanged(); }
                return;
            }
            if (!PointToRowCol(e.Location, out int r, out int c) || r != _downRow || c != _downCol) return;
            if (e.Button == MouseButtons.Left && r > 0 && c > 0 && InButtonArea(r, c, e.Location) && this[r, c].CellType != GridCellTypeName.ComboBox
                && this[r, c].Enabled)
                CellButtonClicked?.Invoke(this, new GridCellButtonClickedEventArgs(r, c));
            CellClick?.Invoke(this, new GridCellClickEventArgs(r, c, e));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (!PointToRowCol(e.Location, out int r, out int c)) return;
            var ce = new GridCellClickEventArgs(r, c, e);
            CellDoubleClick?.Invoke(this, ce);
            if (!ce.Cancel && r == CurrentCell.RowIndex && c == CurrentCell.ColIndex) CurrentCell.BeginEdit();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!_vs.Visible) return;
            int v = _vs.Value - Math.Sign(e.Delta) * 3;
            _vs.Value = Math.Max(0, Math.Min(Math.Max(0, _vs.Maximum - _vs.LargeChange + 1), v));
        }

        protected override void OnLeave(EventArgs e)
        {
            CurrentCell.EndEdit();
            base.OnLeave(e);
        }
        #endregion

        #region Selection
        private void UpdateSelection(int r, int c, Keys modifiers)
        {
            var flags = AllowSelection;
            if (flags == GridSelectionFlags.None) return;
            bool shift = (modifiers & Keys.Shift) != 0 && (flags & GridSelectionFlags.Shift) != 0 && _anchorRow >= 0;
            bool ctrl = (modifiers & Keys.Control) != 0 && (flags & GridSelectionFlags.Multiple) != 0;
            if (!shift) { _anchorRow = r; _anchorCol = c; }
            var range = MakeRange(_anchorRow, _anchorCol, r, c);
            if (range == null) { if (!ctrl) Selections.Clear(); return; }
            if (shift) Selections.ReplaceActive(range);
            else if (ctrl) Selections.Add(range);
            else { Selections.Ranges.Items.Clear(); Selections.Add(range); }
        }

        private void ExtendSelection(int r, int c)
        {
            var range = MakeRange(_anchorRow, _anchorCol, r, c);
            if (range != null) Selections.ReplaceActive(range);
        }

        private GridRangeInfo MakeRange(int r1, int c1, int r2, int c2)
        {
            var flags = AllowSelection;
            bool listBox = ListBoxSelectionMode != SelectionMode.None;
            if (r1 == 0 && c1 == 0) return (flags & GridSelectionFlags.Table) != 0 ? GridRangeInfo.Table() : null;
            if (r1 == 0) return (flags & GridSelectionFlags.Column) != 0 ? GridRangeInfo.Cols(c1, c2) : null;
            if (c1 == 0 || listBox) return (flags & GridSelectionFlags.Row) != 0 || listBox ? GridRangeInfo.Rows(r1, Math.Max(1, r2)) : null;
            return (flags & GridSelectionFlags.Cell) != 0 ? GridRangeInfo.Cells(r1, c1, Math.Max(1, r2), Math.Max(1, c2)) : null;
        }
        #endregion

        #region Keyboard
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Tab: case Keys.Enter:
                case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        internal void MoveByKey(GridDirectionType dir, bool extend = false)
        {
            int r = CurrentCell.RowIndex, c = CurrentCell.ColIndex;
            if (r < 0) { if (RowCount >= 1) CurrentCell.MoveTo(1, Math.Min(1, ColCount)); return; }
            switch (dir)
            {
                case GridDirectionType.None: return;
                case GridDirectionType.Top: r = Math.Max(1, r - 1); break;
                case GridDirectionType.Bottom: r = Math.Min(RowCount, r + 1); break;
                case GridDirectionType.Left:
                    do c--; while (c > 0 && ColWidths[c] == 0);
                    if (c < 1) c = CurrentCell.ColIndex;
                    break;
                case GridDirectionType.Right:
                    do c++; while (c <= ColCount && ColWidths[c] == 0);
                    if (c > ColCount)
                    {
                        c = CurrentCell.ColIndex;
                        if (Model.Options.WrapCellBehavior != GridWrapCellBehavior.None && r < RowCount) { r++; c = 1; }
                    }
                    break;
            }
            if (CurrentCell.MoveTo(r, c))
            {
                if (extend) ExtendSelection(CurrentCell.RowIndex, CurrentCell.ColIndex);
                else if (AllowSelection != GridSelectionFlags.None) { _anchorRow = CurrentCell.RowIndex; _anchorCol = CurrentCell.ColIndex; if (Selections.Ranges.Count > 0) Selections.Clear(); }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || CurrentCell.IsEditing) return;
            bool extend = e.Shift && (AllowSelection & GridSelectionFlags.Keyboard) != 0;
            switch (e.KeyCode)
            {
                case Keys.Up: MoveByKey(GridDirectionType.Top, extend); break;
                case Keys.Down: MoveByKey(GridDirectionType.Bottom, extend); break;
                case Keys.Left: MoveByKey(GridDirectionType.Left, extend); break;
                case Keys.Right: MoveByKey(GridDirectionType.Right, extend); break;
                case Keys.Tab: MoveByKey(e.Shift ? GridDirectionType.Left : GridDirectionType.Right); break;
                case Keys.Enter: MoveByKey(EnterKeyBehavior); break;
                case Keys.F2: CurrentCell.BeginEdit(); break;
                case Keys.Delete: ClearSelectedValues(); break;
                case Keys.C: if (e.Control) Copy(); else return; break;
                case Keys.V: if (e.Control) Paste(); else return; break;
                default: return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || CurrentCell.IsEditing || char.IsControl(e.KeyChar)) return;
            if (CurrentCell.CanEdit())
            {
                var kp = new KeyPressEventArgs(e.KeyChar);
                RaiseCurrentCellKeyPress(kp);
                if (!kp.Handled) CurrentCell.BeginEdit(e.KeyChar.ToString(), false);
                e.Handled = true;
            }
        }
        #endregion

        #region Clipboard
        private GridRangeInfo TargetRange()
        {
            var active = Selections.Ranges.ActiveRange;
            if (!active.IsEmpty) return active;
            return CurrentCell.HasCurrentCell ? GridRangeInfo.Cell(CurrentCell.RowIndex, CurrentCell.ColIndex) : GridRangeInfo.Empty;
        }

        private void ClearSelectedValues()
        {
            var range = TargetRange();
            if (range.IsEmpty) return;
            CommandStack.BeginTrans("Clear");
            try
            {
                for (int r = Math.Max(1, range.Top); r <= Math.Min(range.Bottom, RowCount); r++)
                    for (int c = Math.Max(1, range.Left); c <= Math.Min(range.Right, ColCount); c++)
                    {
                        var st = this[r, c];
                        if ((Model.IgnoreReadOnly || !st.ReadOnly) && st.Enabled && st.CellType != GridCellTypeName.PushButton) st.CellValue = null;
                    }
            }
            finally { CommandStack.CommitTrans(); }
        }

        /// <summary>Copies the selected cells (or the current cell) as tab-separated text.</summary>
        public void Copy()
        {
            var range = TargetRange();
            if (range.IsEmpty) return;
            var sb = new StringBuilder();
            for (int r = Math.Max(0, range.Top); r <= Math.Min(range.Bottom, RowCount); r++)
            {
                var cells = new List<string>();
                for (int c = Math.Max(1, range.Left); c <= Math.Min(range.Right, ColCount); c++) cells.Add(this[r, c].Text);
                sb.Append(string.Join("\t", cells)).Append("\r\n");
            }
            try { Clipboard.SetText(sb.ToString()); } catch (Exception) { }
        }

        /// <summary>
        /// Pastes clipboard text: ClipboardCanPaste, then ClipboardPaste (a handler that sets Handled does the
        /// paste itself), else each value goes through PasteCellText into the cells from the selection's top-left.
        /// </summary>
        public void Paste()
        {
            var flags = Model.CutPaste.ClipboardFlags;
            var can = new GridCutPasteEventArgs(Selections.Ranges, flags);
            ClipboardCanPaste?.Invoke(this, can);
            if (can.Handled && !can.Result) return;
            var pe = new GridCutPasteEventArgs(Selections.Ranges, flags);
            ClipboardPaste?.Invoke(this, pe);
            if (pe.Handled) { Invalidate(); return; }
            string text;
            try { text = Clipboard.GetText(); } catch (Exception) { return; }
            if (string.IsNullOrEmpty(text)) return;
            var lines = text.Replace("\r\n", "\n").Split('\n').ToList();
            if (lines.Count > 0 && lines[lines.Count - 1].Length == 0) lines.RemoveAt(lines.Count - 1);
            var values = lines.Select(l => l.Split('\t')).ToList();
            var range = TargetRange();
            if (range.IsEmpty) return;
            int top = Math.Max(1, range.Top), left = Math.Max(1, range.Left);
            bool fill = values.Count == 1 && values[0].Length == 1;
            int bottom = fill ? Math.Min(range.Bottom, RowCount) : top + values.Count - 1;
            int right = fill ? Math.Min(range.Right, ColCount) : left + values.Max(v => v.Length) - 1;
            CommandStack.BeginTrans("Paste");
            try
            {
                for (int r = top; r <= bottom; r++)
                {
                    if (r > RowCount)
                    {
                        if ((flags & GridClipboardFlags.InsertRowCol) == 0) break;
                        RowCount = r;
                    }
                    var line = fill ? values[0] : values[r - top];
                    for (int c = left; c <= right && c <= ColCount; c++)
                    {
                        int i = fill ? 0 : c - left;
                        if (i >= line.Length) break;
                        var st = this[r, c];
                        var ce = new GridPasteCellTextEventArgs(line[i], st);
                        PasteCellText?.Invoke(this, ce);
                        if (ce.Abort) return;
                        if (ce.Cancel || (st.ReadOnly && !Model.IgnoreReadOnly) || !st.Enabled) continue;
                        st.Text = ce.Text;
                    }
                }
            }
            finally { CommandStack.CommitTrans(); }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var f in _fonts.Values) f.Dispose();
                _fonts.Clear();
                CellToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    internal static class CustomCellTypeNames
    {
        public const string ButtonEdit = "ButtonEdit";
    }
}
