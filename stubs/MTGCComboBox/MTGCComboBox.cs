// Stand-in for the MTGCComboBox multi-column combo box: a WinForms ComboBox whose items carry up to four
// column texts, loaded from a DataTable (the columns named in SourceDataString), drawn as columns of the
// widths in ColumnWidth ("100;300"). The text of an item is its first column; setting Text selects the
// first item whose first column matches. A selection changed while the list is open is reported
// once the list has closed, as the control this stands for does.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public class MTGCComboBoxItem
{
    public MTGCComboBoxItem(string col1, string col2 = "", string col3 = "", string col4 = "")
    {
        Col1 = col1; Col2 = col2; Col3 = col3; Col4 = col4;
    }

    public string Col1 { get; set; }
    public string Col2 { get; set; }
    public string Col3 { get; set; }
    public string Col4 { get; set; }
    public string Text { get { return Col1; } }

    public override string ToString() { return Col1; }
}

public class MTGCComboBox : ComboBox
{
    public enum TipiBordi { FlatXP, Flat, Fixed3D }
    public enum CustomDropDownStyle { DropDown, DropDownList }
    public enum CaricamentoCombo { ComboBoxItem, DataTable }

    private DataTable sourceDataTable;
    private bool changedWhileDroppedDown;

    public MTGCComboBox()
    {
        base.DropDownStyle = ComboBoxStyle.DropDownList;
        base.DrawMode = DrawMode.OwnerDrawFixed;
    }

    public Color ArrowBoxColor { get; set; }
    public Color ArrowColor { get; set; }
    public Control BindedControl { get; set; }
    public new TipiBordi BorderStyle { get; set; }
    public CharacterCasing CharacterCasing { get; set; }
    public int ColumnNum { get; set; } = 1;
    public string ColumnWidth { get; set; } = "";
    public Color DisabledArrowBoxColor { get; set; }
    public Color DisabledArrowColor { get; set; }
    public Color DisabledBackColor { get; set; }
    public Color DisabledBorderColor { get; set; }
    public Color DisabledForeColor { get; set; }
    public Color DropDownBackColor { get; set; } = SystemColors.Highlight;
    public Color DropDownForeColor { get; set; } = SystemColors.HighlightText;
    public Color GridLineColor { get; set; } = Color.LightGray;
    public bool GridLineHorizontal { get; set; }
    public bool GridLineVertical { get; set; }
    public CaricamentoCombo LoadingType { get; set; }
    public bool ManagingFastMouseMoving { get; set; }
    public int ManagingFastMouseMovingInterval { get; set; }

    public new CustomDropDownStyle DropDownStyle
    {
        get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? CustomDropDownStyle.DropDownList : CustomDropDownStyle.DropDown; }
        set { base.DropDownStyle = value == CustomDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
    }

    /// <summary>Names of the table columns that fill Col1..Col4.</summary>
    public string[] SourceDataString { get; set; }

    /// <summary>Replaces the items with one per row of the table.</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DataTable SourceDataTable
    {
        get { return sourceDataTable; }
        set
        {
            sourceDataTable = value;
            Items.Clear();
            if (value == null)
                return;
            string[] cols = SourceDataString ?? new string[0];
            foreach (DataRow row in value.Rows)
            {
                string[] texts = new string[4];
                for (int i = 0; i < 4; i++)
                    texts[i] = i < cols.Length ? Convert.ToString(row[cols[i]]) : "";
                Items.Add(new MTGCComboBoxItem(texts[0], texts[1], texts[2], texts[3]));
            }
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new MTGCComboBoxItem SelectedItem
    {
        get { return base.SelectedItem as MTGCComboBoxItem; }
        set { base.SelectedItem = value; }
    }

    public override string Text
    {
        get
        {
            MTGCComboBoxItem item = SelectedItem;
            return item != null ? item.Col1 : base.Text;
        }
        set
        {
            for (int i = 0; i < Items.Count; i++)
            {
                MTGCComboBoxItem item = Items[i] as MTGCComboBoxItem;
                if (item != null && item.Col1 == value && !string.IsNullOrEmpty(value))
                {
                    SelectedIndex = i;
                    return;
                }
            }
            base.Text = value;
        }
    }

    private int[] Widths()
    {
        string[] parts = (ColumnWidth ?? "").Split(';');
        int[] widths = new int[Math.Max(1, ColumnNum)];
        for (int i = 0; i < widths.Length; i++)
            widths[i] = i < parts.Length && int.TryParse(parts[i], out int w) ? w : 100;
        return widths;
    }

    protected override void OnSelectedIndexChanged(EventArgs e)
    {
        if (DroppedDown)
            changedWhileDroppedDown = true;
        else
            base.OnSelectedIndexChanged(e);
    }

    protected override void OnDropDownClosed(EventArgs e)
    {
        base.OnDropDownClosed(e);
        if (changedWhileDroppedDown)
        {
            changedWhileDroppedDown = false;
            base.OnSelectedIndexChanged(e);
        }
    }

    protected override void OnDrawItem(DrawItemEventArgs e)
    {
        if (e.Index < 0)
            return;
        MTGCComboBoxItem item = Items[e.Index] as MTGCComboBoxItem;
        bool selected = (e.State & DrawItemState.Selected) != 0;
        bool inList = (e.State & DrawItemState.ComboBoxEdit) == 0;
        using (Brush back = new SolidBrush(selected ? DropDownBackColor : BackColor))
        using (Brush fore = new SolidBrush(selected ? DropDownForeColor : ForeColor))
        using (Pen grid = new Pen(GridLineColor))
        {
            e.Graphics.FillRectangle(back, e.Bounds);
            if (item == null)
                return;
            string[] texts = { item.Col1, item.Col2, item.Col3, item.Col4 };
            int x = e.Bounds.Left;
            int[] widths = Widths();
            for (int c = 0; c < widths.Length; c++)
            {
                Rectangle cell = new Rectangle(x, e.Bounds.Top, widths[c], e.Bounds.Height);
                e.Graphics.DrawString(texts[c], Font, fore, cell);
                x += widths[c];
                if (GridLineVertical && inList)
                    e.Graphics.DrawLine(grid, x - 1, e.Bounds.Top, x - 1, e.Bounds.Bottom);
            }
            if (GridLineHorizontal && inList)
                e.Graphics.DrawLine(grid, e.Bounds.Left, e.Bounds.Bottom - 1, e.Bounds.Right, e.Bounds.Bottom - 1);
        }
    }
}
