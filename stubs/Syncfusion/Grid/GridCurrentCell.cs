// Stand-in for the Syncfusion WinForms control library: the grid's current cell, its in-place editor and the
// cell renderers that expose the text being edited.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>Gives access to the text of the current cell: the editor's text while editing, else the cell's.</summary>
    public class GridCellRendererBase
    {
        internal GridControl Grid;

        public string ControlText
        {
            get
            {
                var cc = Grid.CurrentCell;
                if (cc.IsEditing) return cc.EditorText;
                return Grid[cc.RowIndex, cc.ColIndex].Text;
            }
            set
            {
                var cc = Grid.CurrentCell;
                if (cc.IsEditing) cc.SetEditorText(value);
                else if (cc.RowIndex >= 0 && cc.ColIndex >= 0) Grid[cc.RowIndex, cc.ColIndex].Text = value;
            }
        }
    }

    public class GridTextBoxCellRenderer : GridCellRendererBase { }
    public class GridComboBoxCellRenderer : GridCellRendererBase { }
    public class GridHeaderCellRenderer : GridCellRendererBase { }
    public class GridStaticCellRenderer : GridCellRendererBase { }
    public class GridCheckBoxCellRenderer : GridCellRendererBase { }
    public class GridPushButtonCellRenderer : GridCellRendererBase { }

    public class GridCurrentCellInfo
    {
        private readonly GridControl _grid;
        internal GridCurrentCellInfo(GridControl grid) { _grid = grid; }
        public GridCellRendererBase CellView => _grid.CurrentCell.Renderer;
        public int RowIndex => _grid.CurrentCell.RowIndex;
        public int ColIndex => _grid.CurrentCell.ColIndex;
    }

    /// <summary>
    /// The active cell. Moving it raises CurrentCellActivating (which may redirect it); an edit in progress is
    /// ended first: CurrentCellValidating (cancel keeps the editor open), CurrentCellValidated, the value is
    /// stored (one undo step), CurrentCellAcceptedChanges.
    /// </summary>
    public class GridCurrentCell
    {
        private readonly GridControl _grid;
        private Control _editor;
        private string _originalText;
        private bool _settingText;
        private bool _ending;
        private bool _changingRaised;

        internal GridCurrentCell(GridControl grid) { _grid = grid; }

        public int RowIndex { get; private set; } = -1;
        public int ColIndex { get; private set; } = -1;
        public bool IsEditing => _editor != null;
        public bool IsModified { get; private set; }
        public bool HasCurrentCell => RowIndex >= 0 && ColIndex >= 0;
        public GridCellRendererBase Renderer => _grid.GetRenderer(HasCurrentCell ? _grid[RowIndex, ColIndex].CellType : GridCellTypeName.TextBox);
        internal Control Editor => _editor;

        internal string EditorText => _editor?.Text ?? string.Empty;

        internal void SetEditorText(string text)
        {
            if (_editor == null) return;
            _settingText = true;
            try { _editor.Text = text ?? string.Empty; }
            finally { _settingText = false; }
            IsModified = _editor.Text != _originalText;
        }

        public bool MoveTo(int rowIndex, int colIndex)
        {
            if (rowIndex == RowIndex && colIndex == ColIndex) return true;
            if (!EndEdit()) return false;
            var e = new GridCurrentCellActivatingEventArgs(rowIndex, colIndex);
            _grid.RaiseCurrentCellActivating(e);
            if (e.Cancel) return false;
            RowIndex = e.RowIndex;
            ColIndex = e.ColIndex;
            _grid.ScrollInView(RowIndex, ColIndex);
            _grid.Invalidate();
            return true;
        }

        internal void Reset()
        {
            CancelEdit();
            RowIndex = -1; ColIndex = -1;
        }

        internal void Clamp(int rowCount, int colCount)
        {
            if (RowIndex > rowCount || ColIndex > colCount)
            {
                CancelEdit();
                if (RowIndex > rowCount) RowIndex = rowCount >= 1 ? rowCount : -1;
                if (ColIndex > colCount) ColIndex = colCount;
                if (RowIndex < 0) ColIndex = -1;
            }
        }

        internal bool CanEdit()
        {
            if (!HasCurrentCell || RowIndex == 0 && ColIndex == 0) return false;
            var st = _grid[RowIndex, ColIndex];
            if (st.ReadOnly || !st.Enabled) return false;
            switch (st.CellType)
            {
                case GridCellTypeName.Header:
                case GridCellTypeName.ColumnHeaderCell:
                case GridCellTypeName.Static:
                case GridCellTypeName.CheckBox:
                case GridCellTypeName.PushButton:
                    return false;
            }
            return RowIndex > 0 && ColIndex > 0;
        }

        /// <summary>Opens the in-place editor. <paramref name="initialText"/> replaces the cell text when given.</summary>
        public bool BeginEdit() => BeginEdit(null, false);

        internal bool BeginEdit(string initialText, bool dropDown)
        {
            if (IsEditing) return true;
            if (!CanEdit()) return false;
            var st = _grid[RowIndex, ColIndex];
            _originalText = st.Text;
            IsModified = false;
            _changingRaised = false;
            Control editor;
            if (st.CellType == GridCellTypeName.ComboBox)
            {
                var cb = new ComboBox();
                bool exclusive = st.ExclusiveChoiceList || st.DropDownStyle == GridDropDownStyle.Exclusive;
                cb.DropDownStyle = exclusive ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                var choices = st.ChoiceList;
                if (choices != null) foreach (var s in choices) cb.Items.Add(s);
                if (exclusive)
                {
                    if (!cb.Items.Contains(_originalText) && !string.IsNullOrEmpty(_originalText)) cb.Items.Insert(0, _originalText);
                    cb.SelectedItem = _originalText;
                }
                else cb.Text = _originalText;
                cb.DropDown += (s, a) => OnDropDown(cb);
                cb.DropDownClosed += (s, a) => _grid.RaiseCurrentCellCloseDropDown(new PopupClosedEventArgs(PopupCloseType.Done));
                editor = cb;
            }
            else
            {
                var tb = new TextBox { BorderStyle = BorderStyle.None, Text = _originalText };
                int max = st.MaxLength;
                if (max > 0) tb.MaxLength = max;
                tb.CharacterCasing = st.CharacterCasing;
                editor = tb;
            }
            editor.Font = _grid.CellFont(st);
            editor.Bounds = _grid.EditorBounds(RowIndex, ColIndex);
            editor.KeyDown += EditorKeyDown;
            editor.KeyPress += (s, a) => _grid.RaiseCurrentCellKeyPress(a);
            editor.TextChanged += EditorTextChanged;
            editor.GotFocus += (s, a) => _grid.RaiseCurrentCellControlGotFocus(new ControlEventArgs(editor));
            editor.LostFocus += (s, a) => _grid.RaiseCurrentCellControlLostFocus(new ControlEventArgs(editor));
            _editor = editor;
            _grid.Controls.Add(editor);
            editor.Focus();
            if (initialText != null)
            {
                if (editor is TextBox t) { t.Text = initialText; t.SelectionStart = t.Text.Length; }
                else if (editor is ComboBox c && c.DropDownStyle == ComboBoxStyle.DropDown) { c.Text = initialText; c.SelectionStart = c.Text.Length; }
            }
            else if (editor is TextBox t2) t2.SelectAll();
            if (dropDown && editor is ComboBox box) box.DroppedDown = true;
            _grid.Invalidate();
            return true;
        }

        private void OnDropDown(ComboBox cb)
        {
            var e = new GridCurrentCellShowingDropDownEventArgs(new Size(cb.DropDownWidth, cb.DropDownHeight));
            _grid.RaiseCurrentCellShowingDropDown(e);
            if (e.Cancel) { _grid.BeginInvoke(new Action(() => cb.DroppedDown = false)); return; }
            _grid.RaiseCurrentCellShowedDropDown();
        }

        private void EditorTextChanged(object sender, EventArgs e)
        {
            if (_settingText || _editor == null) return;
            if (!_changingRaised)
            {
                _changingRaised = true;
                var ce = new CancelEventArgs();
                _grid.RaiseCurrentCellChanging(ce);
                if (ce.Cancel) { _changingRaised = false; SetEditorText(_originalText); return; }
            }
            var ve = new GridCurrentCellValidateStringEventArgs(_editor.Text);
            _grid.RaiseCurrentCellValidateString(ve);
            if (ve.Cancel) { SetEditorText(_originalText); return; }
            IsModified = _editor.Text != _originalText;
            _grid.RaiseCurrentCellChanged();
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            _grid.RaiseCurrentCellKeyDown(e);
            if (e.Handled) return;
            bool droppedDown = _editor is ComboBox cb && cb.DroppedDown;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    if (droppedDown) return;
                    CancelEdit(); _grid.Focus(); e.Handled = true; break;
                case Keys.Enter:
                    if (droppedDown) return;
                    e.Handled = true; e.SuppressKeyPress = true;
                    if (EndEdit()) { _grid.Focus(); _grid.MoveByKey(_grid.EnterKeyBehavior); }
                    break;
                case Keys.Tab:
                    e.Handled = true; e.SuppressKeyPress = true;
                    if (EndEdit()) { _grid.Focus(); _grid.MoveByKey(e.Shift ? GridDirectionType.Left : GridDirectionType.Right); }
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (_editor is ComboBox) return;
                    e.Handled = true;
                    if (EndEdit()) { _grid.Focus(); _grid.MoveByKey(e.KeyCode == Keys.Up ? GridDirectionType.Top : GridDirectionType.Bottom); }
                    break;
            }
        }

        /// <summary>Ends editing and stores the edited text. False when a CurrentCellValidating handler cancelled.</summary>
        public bool EndEdit()
        {
            if (_editor == null || _ending) return true;
            _ending = true;
            try
            {
                if (IsModified || _editor.Text != _originalText)
                {
                    var ve = new CancelEventArgs();
                    _grid.RaiseCurrentCellValidating(ve);
                    if (_editor == null) return true;
                    if (ve.Cancel) { _editor.Focus(); return false; }
                    _grid.RaiseCurrentCellValidated();
                    string text = _editor.Text;
                    int r = RowIndex, c = ColIndex;
                    RemoveEditor();
                    _grid[r, c].Text = text;
                    _grid.RaiseCurrentCellAcceptedChanges(new CancelEventArgs());
                }
                else RemoveEditor();
                return true;
            }
            finally { _ending = false; }
        }

        /// <summary>Closes the editor and drops what was typed.</summary>
        public void CancelEdit()
        {
            if (_editor == null) return;
            RemoveEditor();
        }

        private void RemoveEditor()
        {
            var ed = _editor;
            _editor = null;
            IsModified = false;
            bool hadFocus = ed.ContainsFocus;
            _grid.Controls.Remove(ed);
            ed.Dispose();
            if (hadFocus) _grid.Focus();
            _grid.Invalidate();
        }

        internal void Reposition()
        {
            if (_editor != null) _editor.Bounds = _grid.EditorBounds(RowIndex, ColIndex);
        }
    }
}
