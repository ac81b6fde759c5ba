using System.Windows.Forms;

namespace BRATEZA.BRATEZAControls
{
    /// <summary>A read-only DataGrid whose last column can take the width left over.</summary>
    public class BRATEZADataGrid : DataGrid
    {
        public BRATEZADataGrid()
        {
            ReadOnly = true;
        }

        /// <summary>
        /// With bMaxSize the last column of each table style widens to fill the grid's client
        /// width (it never narrows).
        /// </summary>
        public void SetLastColumnMaxSize(bool bMaxSize)
        {
            if (!bMaxSize)
                return;
            foreach (DataGridTableStyle oStyle in TableStyles)
            {
                int iCount = oStyle.GridColumnStyles.Count;
                if (iCount == 0)
                    continue;
                int iUsed = oStyle.RowHeadersVisible ? oStyle.RowHeaderWidth : 0;
                for (int i = 0; i < iCount - 1; i++)
                    iUsed += oStyle.GridColumnStyles[i].Width;
                int iFree = ClientSize.Width - iUsed - (VertScrollBar.Visible ? VertScrollBar.Width : 0) - 4;
                DataGridColumnStyle oLast = oStyle.GridColumnStyles[iCount - 1];
                if (iFree > oLast.Width)
                    oLast.Width = iFree;
            }
        }
    }

    /// <summary>A text column whose cells are only shown: clicking one selects its row, no editor opens.</summary>
    public class BRATEZADataGridActiveCellColumn : DataGridTextBoxColumn
    {
        protected override void Edit(CurrencyManager source, int rowNum, System.Drawing.Rectangle bounds, bool readOnly, string displayText, bool cellIsVisible)
        {
            DataGridTableStyle.DataGrid.Select(rowNum);
        }
    }
}
