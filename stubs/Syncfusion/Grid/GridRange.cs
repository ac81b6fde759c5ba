// Stand-in for the Syncfusion WinForms control library: cell ranges (a cell block, whole rows, whole columns
// or the table) and the grid's selection list.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridRangeInfoType { Empty, Cells, Rows, Cols, Table }

    public class GridRangeInfo
    {
        private GridRangeInfo(GridRangeInfoType type, int top, int left, int bottom, int right)
        {
            RangeType = type;
            Top = Math.Min(top, bottom); Bottom = Math.Max(top, bottom);
            Left = Math.Min(left, right); Right = Math.Max(left, right);
        }

        public GridRangeInfoType RangeType { get; }
        public int Top { get; }
        public int Left { get; }
        public int Bottom { get; }
        public int Right { get; }
        public bool IsEmpty => RangeType == GridRangeInfoType.Empty;
        public bool IsRows => RangeType == GridRangeInfoType.Rows;
        public bool IsCols => RangeType == GridRangeInfoType.Cols;
        public bool IsTable => RangeType == GridRangeInfoType.Table;
        public bool IsCells => RangeType == GridRangeInfoType.Cells;

        public static GridRangeInfo Empty { get; } = new GridRangeInfo(GridRangeInfoType.Empty, -1, -1, -1, -1);
        public static GridRangeInfo Cell(int row, int col) => new GridRangeInfo(GridRangeInfoType.Cells, row, col, row, col);
        public static GridRangeInfo Cells(int top, int left, int bottom, int right) => new GridRangeInfo(GridRangeInfoType.Cells, top, left, bottom, right);
        public static GridRangeInfo Row(int row) => Rows(row, row);
        public static GridRangeInfo Rows(int top, int bottom) => new GridRangeInfo(GridRangeInfoType.Rows, top, 0, bottom, 0);
        public static GridRangeInfo Col(int col) => Cols(col, col);
        public static GridRangeInfo Cols(int left, int right) => new GridRangeInfo(GridRangeInfoType.Cols, 0, left, 0, right);
        public static GridRangeInfo Table() => new GridRangeInfo(GridRangeInfoType.Table, 0, 0, 0, 0);

        /// <summary>The same range with whole rows/columns spelled out as cell bounds of a grid of the given size.</summary>
        public GridRangeInfo ExpandRange(int rowCount, int colCount)
        {
            switch (RangeType)
            {
                case GridRangeInfoType.Rows: return new GridRangeInfo(RangeType, Top, 0, Bottom, colCount);
                case GridRangeInfoType.Cols: return new GridRangeInfo(RangeType, 0, Left, rowCount, Right);
                case GridRangeInfoType.Table: return new GridRangeInfo(RangeType, 0, 0, rowCount, colCount);
                default: return this;
            }
        }

        public bool Contains(int row, int col)
        {
            switch (RangeType)
            {
                case GridRangeInfoType.Cells: return row >= Top && row <= Bottom && col >= Left && col <= Right;
                case GridRangeInfoType.Rows: return row >= Top && row <= Bottom;
                case GridRangeInfoType.Cols: return col >= Left && col <= Right;
                case GridRangeInfoType.Table: return true;
                default: return false;
            }
        }

        public override bool Equals(object obj)
        {
            if (!(obj is GridRangeInfo o) || o.RangeType != RangeType) return false;
            switch (RangeType)
            {
                case GridRangeInfoType.Rows: return o.Top == Top && o.Bottom == Bottom;
                case GridRangeInfoType.Cols: return o.Left == Left && o.Right == Right;
                case GridRangeInfoType.Cells: return o.Top == Top && o.Bottom == Bottom && o.Left == Left && o.Right == Right;
                default: return true;
            }
        }

        public override int GetHashCode() => ((int)RangeType * 397) ^ (Top * 31 + Bottom) ^ (Left * 17 + Right);

        public override string ToString() => $"{RangeType} R{Top}C{Left}:R{Bottom}C{Right}";
    }

    public class GridRangeInfoList : IEnumerable<GridRangeInfo>
    {
        private readonly List<GridRangeInfo> _items = new List<GridRangeInfo>();
        private readonly Func<GridRangeInfo, GridRangeInfo> _expand;

        internal GridRangeInfoList(Func<GridRangeInfo, GridRangeInfo> expand = null) { _expand = expand ?? (r => r); }
        internal List<GridRangeInfo> Items => _items;

        public int Count => _items.Count;
        public GridRangeInfo this[int index] => _expand(_items[index]);

        /// <summary>The last range added, with whole rows/columns spelled out; Empty when nothing is selected.</summary>
        public GridRangeInfo ActiveRange => _items.Count == 0 ? GridRangeInfo.Empty : _expand(_items[_items.Count - 1]);

        public void Add(GridRangeInfo range) { _items.Add(range); }
        public IEnumerator<GridRangeInfo> GetEnumerator() { foreach (var r in _items) yield return _expand(r); }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The selected ranges of a grid.</summary>
    public class GridModelSelections
    {
        private readonly GridModel _model;
        internal GridModelSelections(GridModel model)
        {
            _model = model;
            Ranges = new GridRangeInfoList(r => r.ExpandRange(_model.RowCount, _model.ColCount));
        }

        public GridRangeInfoList Ranges { get; }

        public void Add(GridRangeInfo range)
        {
            if (range == null || range.IsEmpty) return;
            Ranges.Items.Remove(range);
            Ranges.Items.Add(range);
            _model.OnSelectionChanged();
        }

        public void Remove(GridRangeInfo range)
        {
            if (range == null) return;
            if (Ranges.Items.Remove(range)) _model.OnSelectionChanged();
        }

        public void Clear()
        {
            if (Ranges.Items.Count == 0) return;
            Ranges.Items.Clear();
            _model.OnSelectionChanged();
        }

        internal void ReplaceActive(GridRangeInfo range)
        {
            if (Ranges.Items.Count > 0) Ranges.Items.RemoveAt(Ranges.Items.Count - 1);
            Add(range);
        }

        internal bool IsSelected(int row, int col)
        {
            foreach (var r in Ranges.Items) if (r.Contains(row, col)) return true;
            return false;
        }

        /// <summary>
        /// Each selected range as whole rows. With nothing selected and <paramref name="considerCurrentCell"/>
        /// set, the current cell's row.
        /// </summary>
        public GridRangeInfoList GetSelectedRows(bool bRangeRowsOnly, bool considerCurrentCell)
        {
            var list = new GridRangeInfoList();
            foreach (var r in Ranges.Items)
            {
                if (bRangeRowsOnly && !(r.IsRows || r.IsCells || r.IsTable)) continue;
                var e = r.ExpandRange(_model.RowCount, _model.ColCount);
                list.Add(GridRangeInfo.Rows(e.Top, e.Bottom));
            }
            int cur = _model.Owner?.CurrentCell.RowIndex ?? -1;
            if (list.Count == 0 && considerCurrentCell && cur > 0) list.Add(GridRangeInfo.Row(cur));
            return list;
        }
    }
}
