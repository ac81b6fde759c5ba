// Stand-in for the Syncfusion WinForms control library: grid helper classes (the button-edit cell type and
// the dynamic filter that gives a grouping grid its filter bar).
using System;
using System.IO;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace Syncfusion.GridHelperClasses
{
    public enum CustomCellTypes { ButtonEdit }

    public enum ButtonType { Ellipsis, DropDown, Browse, Check, Undo, Redo, Left, Right, Up, Down, Calendar }

    /// <summary>The button drawn at the right of a button-edit cell.</summary>
    public class ButtonEditInfo
    {
        public ButtonType ButtonEditType { get; set; } = ButtonType.Ellipsis;
        public int Width { get; set; } = 20;
    }

    /// <summary>Button-edit settings kept in a style (a cell, row or column style).</summary>
    public class ButtonEditStyleProperties
    {
        public ButtonEditStyleProperties(GridStyleInfo style)
        {
            if (!(style.GetRaw("ButtonEditInfo") is ButtonEditInfo info))
            {
                info = new ButtonEditInfo();
                style.Set("ButtonEditInfo", info);
            }
            ButtonEditInfo = info;
        }

        public ButtonEditInfo ButtonEditInfo { get; }
    }

    public class GridButtonEditCellModel : GridCellModelBase
    {
        public GridButtonEditCellModel(GridModel grid) : base(grid) { }
    }

    public static class RegisterCellModel
    {
        /// <summary>Registers a custom cell type with the grid under its name.</summary>
        public static void GridCellType(GridControl grid, CustomCellTypes cellType)
        {
            grid.CellModels.Add(cellType.ToString(), new GridButtonEditCellModel(grid.Model));
        }
    }

    /// <summary>
    /// Gives a grouping grid a filter bar whose drop-downs list each column's values. The chosen filter
    /// values are kept as the "compare operator" state, saved to OperatorStoreDirectory.
    /// </summary>
    public class GridDynamicFilter
    {
        private const string StoreFile = "GridDynamicFilterOperators.txt";
        private GridGroupingControl _grid;

        public string OperatorStoreDirectory { get; set; } = string.Empty;

        public void WireGrid(GridGroupingControl grid)
        {
            _grid = grid;
            grid.TopLevelGroupOptions.ShowFilterBar = true;
            grid.ApplyFilters(PendingFilters);
        }

        public void UnWireGrid(GridGroupingControl grid)
        {
            grid.TopLevelGroupOptions.ShowFilterBar = false;
            grid.RefreshTable();
            _grid = null;
        }

        /// <summary>Reads saved filter values ("column\tvalue" lines) from the stream, or from the store file when the stream is empty.</summary>
        public void LoadCompareOperatorStream(Stream stream)
        {
            TextReader reader = null;
            try
            {
                if (stream != null && stream.CanRead && stream.Length > 0) { stream.Position = 0; reader = new StreamReader(stream); }
                else if (File.Exists(StorePath)) reader = new StreamReader(StorePath);
                if (reader == null) return;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int tab = line.IndexOf('\t');
                    if (tab > 0) PendingFilters[line.Substring(0, tab)] = line.Substring(tab + 1);
                }
            }
            catch (IOException) { }
            finally { if (reader != null && !(reader is StreamReader sr && sr.BaseStream == stream)) reader.Dispose(); }
        }

        public void SaveCompareOperatorStream()
        {
            if (_grid == null) return;
            try
            {
                using (var w = new StreamWriter(StorePath))
                    foreach (var kv in _grid.ActiveFilters) w.WriteLine(kv.Key + "\t" + kv.Value);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }

        internal System.Collections.Generic.Dictionary<string, string> PendingFilters { get; } = new System.Collections.Generic.Dictionary<string, string>();

        private string StorePath => Path.Combine(OperatorStoreDirectory.Replace('\\', Path.DirectorySeparatorChar), StoreFile);
    }
}

namespace Syncfusion.GridHelperClasses.Windows
{
    // The namespace is named by a using in UMM; nothing public is taken from it.
    internal static class NamespaceMarker { }
}
