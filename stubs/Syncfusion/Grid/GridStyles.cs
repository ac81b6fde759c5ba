// Stand-in for the Syncfusion WinForms control library: grid enums, cell styles (values set on a cell fall
// back to its row, column, range and named base styles), borders, fonts and the width/height entries.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
    [Flags]
    public enum GridSelectionFlags
    {
        None = 0, Row = 1, Column = 2, Table = 4, Cell = 8, Multiple = 16, Shift = 32, Keyboard = 64, AlphaBlend = 128,
        Any = Row | Column | Table | Cell | Multiple | Shift | Keyboard | AlphaBlend
    }

    public enum GridHorizontalAlignment { Left, Center, Right }
    public enum GridVerticalAlignment { Top, Middle, Bottom }
    public enum GridScrollbarMode { Disabled, Enabled, Automatic, Shared }
    public enum GridDirectionType { None, Left, Right, Top, Bottom }
    public enum GridDropDownStyle { Editable, Exclusive, AutoComplete }
    public enum GridWrapCellBehavior { None, NextControlInForm, WrapRow, LineBreak }
    public enum GridResizeCellsBehavior { None, ResizeAll, ResizeSingle, InsideGrid, OnlyHeader }
    public enum GridSerializeCellsBehavior { SerializeAsRangeStylesIntoCode, SerializeIntoCode, SerializeValues, IncludeValues, None }
    public enum GridBorderStyle { None, Solid, Dotted, Dashed, DashDot, DashDotDot, Standard }
    public enum GridBorderWeight { Hairline, Thin, Medium, Thick }
    public enum GridListBoxSelectionCurrentCellOptions { None, HideCurrentCell, MoveCurrentCellWithMouse }

    [Flags]
    public enum GridClipboardFlags { None = 0, CopyText = 1, CopyStyles = 2, CutClear = 4, PasteText = 8, InsertRowCol = 0x10 }

    /// <summary>
    /// Clipboard flag value written as a number by callers (for example (GridCutPasteFlags)0x10); it masks
    /// <see cref="GridClipboardFlags"/>.
    /// </summary>
    public struct GridCutPasteFlags
    {
        private readonly int _value;
        private GridCutPasteFlags(int value) { _value = value; }
        public static explicit operator GridCutPasteFlags(int value) => new GridCutPasteFlags(value);
        public static GridCutPasteFlags operator ~(GridCutPasteFlags f) => new GridCutPasteFlags(~f._value);
        public static GridClipboardFlags operator &(GridClipboardFlags a, GridCutPasteFlags b) => (GridClipboardFlags)((int)a & b._value);
    }

    /// <summary>Names of the built-in cell types.</summary>
    public static class GridCellTypeName
    {
        public const string TextBox = "TextBox";
        public const string Header = "Header";
        public const string Static = "Static";
        public const string CheckBox = "CheckBox";
        public const string ComboBox = "ComboBox";
        public const string PushButton = "PushButton";
        public const string ColumnHeaderCell = "ColumnHeaderCell";
    }

    internal class StyleData : Dictionary<string, object>
    {
        public StyleData() { }
        public StyleData(IDictionary<string, object> other) : base(other) { }
    }

    public class GridBorder
    {
        public GridBorder(GridBorderStyle style) : this(style, SystemColors.ControlDark, GridBorderWeight.Thin) { }
        public GridBorder(GridBorderStyle style, Color color) : this(style, color, GridBorderWeight.Thin) { }
        public GridBorder(GridBorderStyle style, Color color, GridBorderWeight weight) { Style = style; Color = color; Weight = weight; }
        public GridBorderStyle Style { get; }
        public Color Color { get; }
        public GridBorderWeight Weight { get; }
    }

    /// <summary>The four borders of a style.</summary>
    public class GridBordersInfo
    {
        private readonly GridStyleInfo _owner;
        internal GridBordersInfo(GridStyleInfo owner) { _owner = owner; }
        public GridBorder Top { get => _owner.Get<GridBorder>("Borders.Top", null); set => _owner.Set("Borders.Top", value); }
        public GridBorder Bottom { get => _owner.Get<GridBorder>("Borders.Bottom", null); set => _owner.Set("Borders.Bottom", value); }
        public GridBorder Left { get => _owner.Get<GridBorder>("Borders.Left", null); set => _owner.Set("Borders.Left", value); }
        public GridBorder Right { get => _owner.Get<GridBorder>("Borders.Right", null); set => _owner.Set("Borders.Right", value); }
    }

    /// <summary>The font parts of a style; each part falls back on its own.</summary>
    public class GridFontInfo
    {
        private readonly GridStyleInfo _owner;
        internal GridFontInfo(GridStyleInfo owner) { _owner = owner; }
        public bool Bold { get => _owner.Get("Font.Bold", false); set => _owner.Set("Font.Bold", value); }
        public bool Italic { get => _owner.Get("Font.Italic", false); set => _owner.Set("Font.Italic", value); }
        public bool Underline { get => _owner.Get("Font.Underline", false); set => _owner.Set("Font.Underline", value); }
        public string Facename { get => _owner.Get<string>("Font.Facename", null); set => _owner.Set("Font.Facename", value); }
        public float Size { get => _owner.Get("Font.Size", 0f); set => _owner.Set("Font.Size", value); }

        internal Font ToFont(Font baseFont)
        {
            var st = FontStyle.Regular;
            if (Bold) st |= FontStyle.Bold;
            if (Italic) st |= FontStyle.Italic;
            if (Underline) st |= FontStyle.Underline;
            float size = Size > 0 ? Size : baseFont.Size;
            string face = string.IsNullOrEmpty(Facename) ? baseFont.FontFamily.Name : Facename;
            try { return new Font(face, size, st); }
            catch (ArgumentException) { return new Font(baseFont.FontFamily, size, st); }
        }
    }

    /// <summary>
    /// The look and content of a cell, row, column or named base style. A style taken from a grid with
    /// grid[row, col] reads through to the row, column, range and base styles for what the cell does not set,
    /// and writes into the cell (recorded for undo).
    /// </summary>
    public class GridStyleInfo
    {
        private readonly GridModel _model;
        private readonly int _row, _col;
        internal readonly StyleData Data;
        internal Action Changed;

        public GridStyleInfo() { Data = new StyleData(); }
        internal GridStyleInfo(StyleData data, Action changed) { Data = data; Changed = changed; }
        internal GridStyleInfo(GridModel model, int row, int col) { _model = model; _row = row; _col = col; }

        /// <summary>For an overlay style: where properties it does not set are read from.</summary>
        internal GridStyleInfo Fallback;

        internal object GetRaw(string key)
        {
            if (Data == null) return _model.Resolve(_row, _col, key);
            return Data.TryGetValue(key, out var v) ? v : Fallback?.GetRaw(key);
        }

        internal T Get<T>(string key, T def) => GetRaw(key) is T t ? t : def;

        internal void Set(string key, object value)
        {
            if (Data == null) { _model.SetCellProperty(_row, _col, key, value); return; }
            if (value == null) Data.Remove(key); else Data[key] = value;
            Changed?.Invoke();
        }

        public object CellValue { get => GetRaw("CellValue"); set => Set("CellValue", value); }
        public string Text
        {
            get => Convert.ToString(GetRaw("CellValue")) ?? string.Empty;
            set => Set("CellValue", value);
        }
        public string CellType
        {
            get => Get<string>("CellType", null) ?? (Fallback != null ? Fallback.CellType
                : Data == null && (_row == 0 || _col == 0) ? GridCellTypeName.Header : GridCellTypeName.TextBox);
            set => Set("CellType", value);
        }
        public Type CellValueType { get => Get<Type>("CellValueType", typeof(string)); set => Set("CellValueType", value); }
        public string CellTipText { get => Get("CellTipText", string.Empty); set => Set("CellTipText", value); }
        public string Description { get => Get("Description", string.Empty); set => Set("Description", value); }
        public StringCollection ChoiceList { get => Get<StringCollection>("ChoiceList", null); set => Set("ChoiceList", value); }
        public bool ExclusiveChoiceList { get => Get("ExclusiveChoiceList", false); set => Set("ExclusiveChoiceList", value); }
        public GridDropDownStyle DropDownStyle { get => Get("DropDownStyle", GridDropDownStyle.Editable); set => Set("DropDownStyle", value); }
        public bool ReadOnly { get => Get("ReadOnly", false); set => Set("ReadOnly", value); }
        public bool Enabled { get => Get("Enabled", true); set => Set("Enabled", value); }
        public object Tag { get => GetRaw("Tag"); set => Set("Tag", value); }
        public bool HasTag => GetRaw("Tag") != null;
        public Color TextColor { get => Get("TextColor", Color.Empty); set => Set("TextColor", value); }
        public Color BackColor { get => Get("BackColor", Color.Empty); set => Set("BackColor", value); }
        public BrushInfo Interior { get => Get<BrushInfo>("Interior", null); set => Set("Interior", value); }
        public int ImageIndex { get => Get("ImageIndex", -1); set => Set("ImageIndex", value); }
        public ImageList ImageList { get => Get<ImageList>("ImageList", null); set => Set("ImageList", value); }
        public int MaxLength { get => Get("MaxLength", 0); set => Set("MaxLength", value); }
        public CharacterCasing CharacterCasing { get => Get("CharacterCasing", CharacterCasing.Normal); set => Set("CharacterCasing", value); }
        public GridHorizontalAlignment HorizontalAlignment { get => Get("HorizontalAlignment", GridHorizontalAlignment.Left); set => Set("HorizontalAlignment", value); }
        public GridVerticalAlignment VerticalAlignment { get => Get("VerticalAlignment", GridVerticalAlignment.Middle); set => Set("VerticalAlignment", value); }
        public string BaseStyle { get => Get<string>("BaseStyle", null); set => Set("BaseStyle", value); }
        public GridFontInfo Font => new GridFontInfo(this);
        public GridBordersInfo Borders => new GridBordersInfo(this);
    }

    /// <summary>A named style that other styles name as their BaseStyle.</summary>
    public class GridBaseStyle
    {
        public GridBaseStyle() { StyleInfo = new GridStyleInfo(); }
        public string Name { get; set; }
        public GridStyleInfo StyleInfo { get; }
    }

    public class GridBaseStylesMap
    {
        private readonly Dictionary<string, GridBaseStyle> _map = new Dictionary<string, GridBaseStyle>();
        public void Add(GridBaseStyle style) { if (style?.Name != null) _map[style.Name] = style; }
        public void AddRange(GridBaseStyle[] styles) { foreach (var s in styles) Add(s); }
        internal GridBaseStyle Find(string name) => name != null && _map.TryGetValue(name, out var s) ? s : null;
    }

    /// <summary>A style applied to every cell of a range.</summary>
    public class GridRangeStyle
    {
        public GridRangeStyle() { StyleInfo = new GridStyleInfo(); }
        public GridRangeInfo Range { get; set; }
        public GridStyleInfo StyleInfo { get; }
    }

    public class GridColWidth
    {
        public GridColWidth(int index, int width) { Index = index; Width = width; }
        public int Index { get; }
        public int Width { get; }
    }

    public class GridRowHeight
    {
        public GridRowHeight(int index, int height) { Index = index; Height = height; }
        public int Index { get; }
        public int Height { get; }
    }

    public class GridColWidthEntries
    {
        private readonly GridControl _grid;
        internal GridColWidthEntries(GridControl grid) { _grid = grid; }
        public void AddRange(GridColWidth[] entries) { foreach (var e in entries) _grid.Model.SetColWidthRaw(e.Index, e.Width); }
    }

    public class GridRowHeightEntries
    {
        private readonly GridControl _grid;
        internal GridRowHeightEntries(GridControl grid) { _grid = grid; }
        public void AddRange(GridRowHeight[] entries) { foreach (var e in entries) _grid.Model.RowHeights[e.Index] = e.Height; }
    }

    public class GridRangeStyleCollection
    {
        internal readonly List<GridRangeStyle> Items = new List<GridRangeStyle>();
        public void AddRange(GridRangeStyle[] styles) { Items.AddRange(styles); }
    }
}
