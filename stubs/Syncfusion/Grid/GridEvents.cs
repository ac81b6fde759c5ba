// Stand-in for the Syncfusion WinForms control library: the grid's event arguments and handlers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    public class GridCellClickEventArgs : CancelEventArgs
    {
        public GridCellClickEventArgs(int rowIndex, int colIndex, MouseEventArgs e) { RowIndex = rowIndex; ColIndex = colIndex; MouseEventArgs = e; }
        public int RowIndex { get; }
        public int ColIndex { get; }
        public MouseEventArgs MouseEventArgs { get; }
    }
    public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);

    public class GridCellButtonClickedEventArgs : CancelEventArgs
    {
        public GridCellButtonClickedEventArgs(int rowIndex, int colIndex) { RowIndex = rowIndex; ColIndex = colIndex; }
        public int RowIndex { get; }
        public int ColIndex { get; }
    }
    public delegate void GridCellButtonClickedEventHandler(object sender, GridCellButtonClickedEventArgs e);

    public class GridCellsChangingEventArgs : CancelEventArgs
    {
        public GridCellsChangingEventArgs(GridRangeInfo range, string property) { Range = range; Property = property; }
        public GridRangeInfo Range { get; }
        /// <summary>The style property being changed ("CellValue" for the cell's value).</summary>
        public string Property { get; }
    }
    public delegate void GridCellsChangingEventHandler(object sender, GridCellsChangingEventArgs e);

    public class GridCellsChangedEventArgs : EventArgs
    {
        public GridCellsChangedEventArgs(GridRangeInfo range) { Range = range; }
        public GridRangeInfo Range { get; }
    }
    public delegate void GridCellsChangedEventHandler(object sender, GridCellsChangedEventArgs e);

    public class GridCutPasteEventArgs : EventArgs
    {
        public GridCutPasteEventArgs(GridRangeInfoList rangeList, GridClipboardFlags flags) { RangeList = rangeList; ClipboardFlags = flags; }
        public GridRangeInfoList RangeList { get; }
        public GridClipboardFlags ClipboardFlags { get; }
        public bool Handled { get; set; }
        public bool Result { get; set; }
    }
    public delegate void GridCutPasteEventHandler(object sender, GridCutPasteEventArgs e);

    public class GridPasteCellTextEventArgs : CancelEventArgs
    {
        public GridPasteCellTextEventArgs(string text, GridStyleInfo style) { Text = text; Style = style; }
        public string Text { get; set; }
        public GridStyleInfo Style { get; }
        public bool Abort { get; set; }
    }
    public delegate void GridPasteCellTextEventHandler(object sender, GridPasteCellTextEventArgs e);

    public class GridRowColSizeChangingEventArgs : CancelEventArgs
    {
        public GridRowColSizeChangingEventArgs(int from, int to, int[] values) { From = from; To = to; Values = values; }
        public int From { get; }
        public int To { get; }
        /// <summary>The new sizes; a handler may change them.</summary>
        public int[] Values { get; }
    }
    public delegate void GridRowColSizeChangingEventHandler(object sender, GridRowColSizeChangingEventArgs e);

    public class GridRowColSizeChangedEventArgs : EventArgs
    {
        public GridRowColSizeChangedEventArgs(int from, int to, int[] savedValues) { From = from; To = to; SavedValues = savedValues; }
        public int From { get; }
        public int To { get; }
        /// <summary>The sizes before the change.</summary>
        public int[] SavedValues { get; }
    }
    public delegate void GridRowColSizeChangedEventHandler(object sender, GridRowColSizeChangedEventArgs e);

    public class GridRowColHidingEventArgs : CancelEventArgs
    {
        public GridRowColHidingEventArgs(int from, int to) { From = from; To = to; }
        public int From { get; }
        public int To { get; }
    }
    public delegate void GridRowColHidingEventHandler(object sender, GridRowColHidingEventArgs e);

    public class GridResizingRowsEventArgs : CancelEventArgs
    {
        public GridResizingRowsEventArgs(int rowIndex) { RowIndex = rowIndex; }
        public int RowIndex { get; }
    }
    public delegate void GridResizingRowsEventHandler(object sender, GridResizingRowsEventArgs e);

    public class GridRangeInsertingEventArgs : CancelEventArgs
    {
        public GridRangeInsertingEventArgs(int insertAt, int count) { InsertAt = insertAt; Count = count; }
        public int InsertAt { get; }
        public int Count { get; }
    }
    public delegate void GridRangeInsertingEventHandler(object sender, GridRangeInsertingEventArgs e);

    public class GridRangeInsertedEventArgs : EventArgs
    {
        public GridRangeInsertedEventArgs(int insertAt, int count) { InsertAt = insertAt; Count = count; }
        public int InsertAt { get; }
        public int Count { get; }
    }
    public delegate void GridRangeInsertedEventHandler(object sender, GridRangeInsertedEventArgs e);

    public class GridRangeRemovingEventArgs : CancelEventArgs
    {
        public GridRangeRemovingEventArgs(int from, int to) { From = from; To = to; }
        public int From { get; }
        public int To { get; }
    }
    public delegate void GridRangeRemovingEventHandler(object sender, GridRangeRemovingEventArgs e);

    public class GridCurrentCellActivatingEventArgs : CancelEventArgs
    {
        public GridCurrentCellActivatingEventArgs(int rowIndex, int colIndex) { RowIndex = rowIndex; ColIndex = colIndex; }
        /// <summary>The cell about to become current; a handler may redirect it.</summary>
        public int RowIndex { get; set; }
        public int ColIndex { get; set; }
    }
    public delegate void GridCurrentCellActivatingEventHandler(object sender, GridCurrentCellActivatingEventArgs e);

    public class GridCurrentCellShowingDropDownEventArgs : CancelEventArgs
    {
        public GridCurrentCellShowingDropDownEventArgs(Size size) { Size = size; }
        public Size Size { get; set; }
    }
    public delegate void GridCurrentCellShowingDropDownEventHandler(object sender, GridCurrentCellShowingDropDownEventArgs e);

    public class GridCurrentCellValidateStringEventArgs : CancelEventArgs
    {
        public GridCurrentCellValidateStringEventArgs(string text) { Text = text; }
        public string Text { get; }
    }
    public delegate void GridCurrentCellValidateStringEventHandler(object sender, GridCurrentCellValidateStringEventArgs e);
}
