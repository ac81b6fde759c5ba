// Stand-in for the Syncfusion WinForms control library: the grid's data model (cells, row and column styles,
// row/column counts and sizes, sorting, bulk fill) and its undo/redo command stack.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Syncfusion.Windows.Forms.Grid
{
    internal class GridCommand
    {
        public Action Undo;
        public Action Redo;
    }

    /// <summary>
    /// Undo/redo of every change made to the grid's cells and rows while Enabled. Changes made between
    /// BeginTrans and CommitTrans are undone and redone as one step.
    /// </summary>
    public class GridModelCommandManager
    {
        private readonly GridModel _model;
        private readonly Stack<GridCommand> _undo = new Stack<GridCommand>();
        private readonly Stack<GridCommand> _redo = new Stack<GridCommand>();
        private List<GridCommand> _trans;
        private int _transDepth;
        internal bool Replaying;

        internal GridModelCommandManager(GridModel model) { _model = model; }

        public bool Enabled { get; set; }
        public ICollection UndoStack => _undo;
        public ICollection RedoStack => _redo;
        public bool InTransaction => _transDepth > 0;

        public void BeginTrans(string description)
        {
            if (_transDepth++ == 0) _trans = new List<GridCommand>();
        }

        public void CommitTrans()
        {
            if (_transDepth == 0) return;
            if (--_transDepth > 0) return;
            var steps = _trans; _trans = null;
            if (steps.Count == 0) return;
            if (steps.Count == 1) { Push(steps[0]); return; }
            Push(new GridCommand
            {
                Undo = () => { for (int i = steps.Count - 1; i >= 0; i--) steps[i].Undo(); },
                Redo = () => { foreach (var s in steps) s.Redo(); }
            });
        }

        public void Rollback()
        {
            if (_transDepth == 0) return;
            _transDepth = 0;
            var steps = _trans; _trans = null;
            Replay(() => { for (int i = steps.Count - 1; i >= 0; i--) steps[i].Undo(); });
        }

        public void Clear() { _undo.Clear(); _redo.Clear(); }

        public void Undo()
        {
            if (_undo.Count == 0) return;
            var c = _undo.Pop();
            Replay(c.Undo);
            _redo.Push(c);
        }

        public void Redo()
        {
            if (_redo.Count == 0) return;
            var c = _redo.Pop();
            Replay(c.Redo);
            _undo.Push(c);
        }

        internal void Record(Action undo, Action redo)
        {
            if (!Enabled || Replaying) return;
            var c = new GridCommand { Undo = undo, Redo = redo };
            if (_trans != null) _trans.Add(c); else Push(c);
        }

        private void Push(GridCommand c) { _undo.Push(c); _redo.Clear(); }

        private void Replay(Action a)
        {
            Replaying = true;
            try { _model.Owner?.BeginUpdate(); a(); }
            finally { Replaying = false; _model.Owner?.EndUpdate(); }
        }
    }

    public class GridModelCutPaste
    {
        public GridClipboardFlags ClipboardFlags { get; set; } = GridClipboardFlags.CopyText | GridClipboardFlags.CopyStyles
            | GridClipboardFlags.CutClear | GridClipboardFlags.PasteText | GridClipboardFlags.InsertRowCol;
    }

    public class GridModelOptions
    {
        public GridWrapCellBehavior WrapCellBehavior { get; set; } = GridWrapCellBehavior.None;
    }

    /// <summary>A registered cell type.</summary>
    public class GridCellModelBase
    {
        public GridCellModelBase(GridModel grid) { Model = grid; }
        public GridModel Model { get; }
    }

    /// <summary>A column header that shows the sort direction held in its Tag.</summary>
    public class GridSortColumnHeaderCellModel : GridCellModelBase
    {
        public GridSortColumnHeaderCellModel(GridModel grid) : base(grid) { }
    }

    public class GridCellModelCollection
    {
        private readonly Dictionary<string, GridCellModelBase> _models = new Dictionary<string, GridCellModelBase>();
        public void Add(string name, GridCellModelBase model) { _models[name] = model; }
        public bool ContainsKey(string name) => _models.ContainsKey(name);
        public GridCellModelBase this[string name] => _models.TryGetValue(name, out var m) ? m : null;
    }

    public class GridModelRowColOperations
    {
        private readonly GridModel _model;
        private readonly bool _rows;
        internal GridModelRowColOperations(GridModel model, bool rows) { _model = model; _rows = rows; }

        /// <summary>Inserts <paramref name="count"/> rows so that the first new one has index <paramref name="insertAt"/>.</summary>
        public bool InsertRange(int insertAt, int count)
        {
            if (!_rows) throw new NotSupportedException("Columns are not inserted by this grid.");
            return _model.InsertRows(insertAt, count);
        }

        /// <summary>Removes the rows from..to (inclusive).</summary>
        public bool RemoveRange(int from, int to)
        {
            if (!_rows) throw new NotSupportedException("Columns are not removed by this grid.");
            return _model.RemoveRows(from, to);
        }

        /// <summary>Number of columns (after the row header) that stay in view while scrolling sideways.</summary>
        public int FrozenCount
        {
            get => _rows ? 0 : _model.FrozenCols;
            set { if (!_rows) { _model.FrozenCols = Math.Max(0, value); _model.Owner?.LayoutChanged(); } }
        }
    }

    public class GridModelData
    {
        private readonly GridModel _model;
        internal GridModelData(GridModel model) { _model = model; }

        public void SortByColumn(int colIndex, ListSortDirection direction) => _model.SortByColumn(colIndex, direction, null);
        public void SortByColumn(int colIndex, ListSortDirection direction, IComparer comparer) => _model.SortByColumn(colIndex, direction, comparer);
    }

    public class GridModel
    {
        private readonly List<Dictionary<int, StyleData>> _rows = new List<Dictionary<int, StyleData>>();
        private readonly List<StyleData> _rowStyles = new List<StyleData>();
        private readonly List<StyleData> _colStyles = new List<StyleData>();
        private readonly Dictionary<int, int> _colWidths = new Dictionary<int, int>();
        private int _colCount;
        internal readonly Dictionary<int, int> RowHeights = new Dictionary<int, int>();
        internal int FrozenCols;
        internal GridControl Owner;
        internal readonly GridRangeStyleCollection RangeStyles = new GridRangeStyleCollection();
        private int _quiet;

        public GridModel()
        {
            CommandStack = new GridModelCommandManager(this);
            Selections = new GridModelSelections(this);
            Rows = new GridModelRowColOperations(this, true);
            Cols = new GridModelRowColOperations(this, false);
            Data = new GridModelData(this);
            _rows.Add(new Dictionary<int, StyleData>());
            _rowStyles.Add(new StyleData());
            _colStyles.Add(new StyleData());
        }

        public GridModelCommandManager CommandStack { get; }
        public GridModelCutPaste CutPaste { get; } = new GridModelCutPaste();
        public GridModelOptions Options { get; } = new GridModelOptions();
        public GridModelSelections Selections { get; }
        public GridBaseStylesMap BaseStylesMap { get; } = new GridBaseStylesMap();
        public GridCellModelCollection CellModels { get; } = new GridCellModelCollection();
        public GridModelRowColOperations Rows { get; }
        public GridModelRowColOperations Cols { get; }
        public GridModelData Data { get; }
        /// <summary>While set, pastes and ChangeCells also write into read-only cells.</summary>
        public bool IgnoreReadOnly { get; set; }
        public int DefaultColWidth { get; set; } = 65;
        public int DefaultRowHeight { get; set; } = 20;

        public GridStyleInfo this[int rowIndex, int colIndex] => new GridStyleInfo(this, rowIndex, colIndex);

        public int RowCount
        {
            get => _rows.Count - 1;
            set => SetRowCount(value);
        }

        public int ColCount
        {
            get => _colCount;
            set
            {
                value = Math.Max(0, value);
                if (value == _colCount) return;
                while (_colStyles.Count < value + 1) _colStyles.Add(new StyleData());
                if (_colStyles.Count > value + 1) _colStyles.RemoveRange(value + 1, _colStyles.Count - value - 1);
                if (value < _colCount)
                    foreach (var row in _rows)
                        foreach (var c in row.Keys.Where(k => k > value).ToList()) row.Remove(c);
                _colCount = value;
                Owner?.LayoutChanged();
            }
        }

        internal GridStyleInfo RowStyle(int row)
        {
            var data = row >= 0 && row < _rowStyles.Count ? _rowStyles[row] : new StyleData();
            return new GridStyleInfo(data, () => Owner?.Invalidate());
        }

        internal GridStyleInfo ColStyle(int col)
        {
            while (col >= _colStyles.Count) _colStyles.Add(new StyleData());
            return new GridStyleInfo(col >= 0 ? _colStyles[col] : new StyleData(), () => Owner?.Invalidate());
        }

        internal int GetColWidth(int col) => _colWidths.TryGetValue(col, out var w) ? w : (col == 0 ? 35 : DefaultColWidth);
        internal void SetColWidthRaw(int col, int width) { _colWidths[col] = Math.Max(0, width); Owner?.LayoutChanged(); }
        internal int GetRowHeight(int row) => RowHeights.TryGetValue(row, out var h) ? h : DefaultRowHeight;

        private object ResolveLocal(int r, int c, string key)
        {
            if (_rows[r].TryGetValue(c, out var d) && d.TryGetValue(key, out var v)) return v;
            if (_rowStyles[r].TryGetValue(key, out v)) return v;
            if (r > 0 && c < _colStyles.Count && _colStyles[c].TryGetValue(key, out v)) return v;
            foreach (var rs in RangeStyles.Items)
                if (rs.Range != null && rs.Range.Contains(r, c) && rs.StyleInfo.Data.TryGetValue(key, out v)) return v;
            return null;
        }

        /// <summary>The effective value of a style property of a cell: cell, row, column, range, then base styles.</summary>
        internal object Resolve(int r, int c, string key)
        {
            if (r < 0 || c < 0 || r > RowCount || c > ColCount) return null;
            var v = ResolveLocal(r, c, key);
            if (v != null) return v;
            string name = ResolveLocal(r, c, "BaseStyle") as string
                ?? (r == 0 && c == 0 ? "Header" : r == 0 ? "Column Header" : c == 0 ? "Row Header" : "Standard");
            var seen = new HashSet<string>();
            while (name != null && seen.Add(name))
            {
                var bs = BaseStylesMap.Find(name);
                if (bs == null) break;
                if (bs.StyleInfo.Data.TryGetValue(key, out v)) return v;
                name = bs.StyleInfo.Data.TryGetValue("BaseStyle", out var n) ? n as string : null;
                if (name == null && !seen.Contains("Standard")) name = "Standard";
            }
            return null;
        }

        internal object GetOwnCellValue(int r, int c, string key)
            => r >= 0 && r <= RowCount && _rows[r].TryGetValue(c, out var d) && d.TryGetValue(key, out var v) ? v : null;

        /// <summary>Writes one property of one cell, with CellsChanging/CellsChanged and an undo step.</summary>
        internal void SetCellProperty(int r, int c, string key, object value)
        {
            if (r < 0 || c < 0 || r > RowCount || c > ColCount) return;
            var old = GetOwnCellValue(r, c, key);
            if (Equals(old, value)) return;
            var range = GridRangeInfo.Cell(r, c);
            if (_quiet == 0 && Owner != null)
            {
                var e = new GridCellsChangingEventArgs(range, key);
                Owner.RaiseCellsChanging(e);
                if (e.Cancel) return;
            }
            SetRaw(r, c, key, value);
            CommandStack.Record(() => SetRaw(r, c, key, old), () => SetRaw(r, c, key, value));
            if (_quiet == 0) Owner?.RaiseCellsChanged(new GridCellsChangedEventArgs(range));
        }

        private void SetRaw(int r, int c, string key, object value)
        {
            if (r > RowCount) return;
            if (!_rows[r].TryGetValue(c, out var d))
            {
                if (value == null) return;
                _rows[r][c] = d = new StyleData();
            }
            if (value == null) d.Remove(key); else d[key] = value;
            Owner?.InvalidateCell(r, c);
        }

        /// <summary>Copies the properties the style sets into the cell.</summary>
        internal void SetCellInfo(int r, int c, GridStyleInfo style, Syncfusion.Styles.StyleModifyType modifyType)
        {
            if (style == null) return;
            CommandStack.BeginTrans("SetCellInfo");
            try
            {
                if (modifyType == Syncfusion.Styles.StyleModifyType.Copy || modifyType == Syncfusion.Styles.StyleModifyType.Clear)
                    foreach (var k in (GetOwnKeys(r, c)).ToList()) if (style.GetRaw(k) == null) SetCellProperty(r, c, k, null);
                var src = style.Data ?? new StyleData();
                foreach (var kv in src.ToList())
                {
                    if (modifyType == Syncfusion.Styles.StyleModifyType.ApplyNew && GetOwnCellValue(r, c, kv.Key) != null) continue;
                    SetCellProperty(r, c, kv.Key, modifyType == Syncfusion.Styles.StyleModifyType.Remove ? null : kv.Value);
                }
            }
            finally { CommandStack.CommitTrans(); }
        }

        private IEnumerable<string> GetOwnKeys(int r, int c)
            => r >= 0 && r <= RowCount && _rows[r].TryGetValue(c, out var d) ? d.Keys : Enumerable.Empty<string>();

        /// <summary>Fills the range from a two-dimensional array (array[0,0] goes to the range's top-left cell).</summary>
        public void PopulateValues(GridRangeInfo range, object dataSource)
        {
            if (!(dataSource is Array a) || a.Rank != 2 || range == null || range.IsEmpty) return;
            var e = range.ExpandRange(RowCount, ColCount);
            int rows = Math.Min(e.Bottom - e.Top + 1, a.GetLength(0));
            int cols = Math.Min(e.Right - e.Left + 1, a.GetLength(1));
            _quiet++;
            var saved = CommandStack.Enabled;
            CommandStack.Enabled = false;
            try
            {
                for (int i = 0; i < rows; i++)
                    for (int j = 0; j < cols; j++)
                    {
                        int r = e.Top + i, c = e.Left + j;
                        if (r <= RowCount && c <= ColCount) SetRaw(r, c, "CellValue", a.GetValue(i, j));
                    }
            }
            finally { CommandStack.Enabled = saved; _quiet--; }
            Owner?.Invalidate();
        }

        internal void SetRowCount(int n)
        {
            n = Math.Max(0, n);
            int old = RowCount;
            if (n > old) InsertRows(old + 1, n - old);
            else if (n < old) RemoveRows(n + 1, old);
        }

        internal bool InsertRows(int at, int count)
        {
            if (count <= 0) return false;
            at = Math.Max(1, Math.Min(at, RowCount + 1));
            var e = new GridRangeInsertingEventArgs(at, count);
            Owner?.RaiseRowsInserting(e);
            if (e.Cancel) return false;
            InsertRaw(at, Enumerable.Range(0, count).Select(_ => new Dictionary<int, StyleData>()).ToList(),
                Enumerable.Range(0, count).Select(_ => new StyleData()).ToList());
            CommandStack.Record(() => RemoveRaw(at, at + count - 1),
                () => InsertRaw(at, Enumerable.Range(0, count).Select(_ => new Dictionary<int, StyleData>()).ToList(),
                    Enumerable.Range(0, count).Select(_ => new StyleData()).ToList()));
            Owner?.RaiseRowsInserted(new GridRangeInsertedEventArgs(at, count));
            return true;
        }

        internal bool RemoveRows(int from, int to)
        {
            from = Math.Max(1, from);
            to = Math.Min(to, RowCount);
            if (to < from) return false;
            var e = new GridRangeRemovingEventArgs(from, to);
            Owner?.RaiseRowsRemoving(e);
            if (e.Cancel) return false;
            var saved = RemoveRaw(from, to);
            CommandStack.Record(() => InsertRaw(from, saved.Item1.Select(Copy).ToList(), saved.Item2.Select(s => new StyleData(s)).ToList()),
                () => RemoveRaw(from, to));
            return true;
        }

        private static Dictionary<int, StyleData> Copy(Dictionary<int, StyleData> row)
            => row.ToDictionary(kv => kv.Key, kv => new StyleData(kv.Value));

        private void InsertRaw(int at, List<Dictionary<int, StyleData>> rows, List<StyleData> styles)
        {
            _rows.InsertRange(at, rows);
            _rowStyles.InsertRange(at, styles);
            Owner?.RowsChanged();
        }

        private Tuple<List<Dictionary<int, StyleData>>, List<StyleData>> RemoveRaw(int from, int to)
        {
            int n = to - from + 1;
            var rows = _rows.GetRange(from, n);
            var styles = _rowStyles.GetRange(from, n);
            _rows.RemoveRange(from, n);
            _rowStyles.RemoveRange(from, n);
            Owner?.RowsChanged();
            return Tuple.Create(rows, styles);
        }

        /// <summary>Reorders rows 1..RowCount by the text of one column (numbers compare as numbers).</summary>
        internal void SortByColumn(int col, ListSortDirection direction, IComparer comparer)
        {
            Owner?.CurrentCell.EndEdit();
            var keys = Enumerable.Range(0, RowCount + 1)
                .Select(r => r == 0 ? "" : Convert.ToString(Resolve(r, col, "CellValue")) ?? "").ToArray();
            IComparer<int> cmp = Comparer<int>.Create((a, b) =>
                comparer != null ? comparer.Compare(keys[a], keys[b]) : DefaultCompare(keys[a], keys[b]));
            var rows = Enumerable.Range(1, RowCount);
            var order = (direction == ListSortDirection.Ascending ? rows.OrderBy(i => i, cmp) : rows.OrderByDescending(i => i, cmp)).ToArray();
            var perm = new int[RowCount + 1];
            for (int k = 0; k < order.Length; k++) perm[k + 1] = order[k];
            var inverse = new int[RowCount + 1];
            for (int k = 1; k < perm.Length; k++) inverse[perm[k]] = k;
            Permute(perm);
            CommandStack.Record(() => Permute(inverse), () => Permute(perm));
        }

        private static int DefaultCompare(string a, string b)
        {
            if (double.TryParse(a, out var x) && double.TryParse(b, out var y)) return x.CompareTo(y);
            return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>Row k of the result is row perm[k] of the current order.</summary>
        private void Permute(int[] perm)
        {
            if (perm.Length != _rows.Count) return;
            var rows = _rows.ToArray();
            var styles = _rowStyles.ToArray();
            for (int k = 1; k < perm.Length; k++) { _rows[k] = rows[perm[k]]; _rowStyles[k] = styles[perm[k]]; }
            Owner?.Invalidate();
        }

        internal void OnSelectionChanged() => Owner?.Invalidate();
    }
}
