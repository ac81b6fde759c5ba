/*
 * Shows a borderless pick list of panel accounts next to a point given by the caller, and reports
 * the chosen panel name back through a callback. The caller sets the public properties before
 * showing the form, and Load then positions the window, builds a four-column table and binds it to
 * the grid. Enter, a key-press carriage return or a double-click on the current cell picks the
 * current record. Picking sets PanelName, calls ActionOnOK, saves the grid layout and filter
 * operators under UserDataPath, and closes the form. Escape or losing focus closes the form
 * without a selection and without saving the layout.
 */
#region using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using BasePanel.Database.Accounts;
using BasePanel.Enums;
using BasePanel.Log;
using PanelFactory;
using Syncfusion.Grouping;
using Syncfusion.GridHelperClasses;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using UMM.OnLineHelp;

#endregion

namespace UMM.Forms
{
    public partial class SelectPanelForMappingDlg : Form
    {
        /// <summary>
        /// Shared logger singleton, used for the debug traces in the event handlers.
        /// </summary>
        RPSLog _UMMLog = RPSLog.LogSingleton;
        UMMHelp _help = UMMHelp.HelpSingleTon;

        /// <summary>
        /// Receives the Row and Col passed in by the caller, unchanged, together with the name of
        /// the picked panel.
        /// </summary>
        public delegate void ActionOnOKCloseDelegate(int row, int col, string panelName);
        /// <summary>
        /// Invoked once per successful pick, after DialogResult is set to OK and before the grid
        /// state is saved and the form closes.
        /// </summary>
        public ActionOnOKCloseDelegate ActionOnOK;

        public string PanelName { get; set; }
        public List<OneAccount> PanelAccounts { get; set; }
        /// <summary>
        /// Names listed here are left out of the grid; it must not be null when PanelAccounts has
        /// entries, since Contains is called on it for each account.
        /// </summary>
        public List<string> AddedPanels { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
        /// <summary>
        /// Y and X are the requested top-left screen position; YAdjust is the extra distance
        /// subtracted when the form has to flip above that point.
        /// </summary>
        public int Y { get; set; }
        public int X { get; set; }
        public int YAdjust { get; set; }
        public string UserDataPath { get; set; }

        /// <summary>
        /// Built in Load and refilled by LoadPanelDataTable; its column names are the keys the pick
        /// handlers read back, such as "Panel Name".
        /// </summary>
        private DataTable _dt;
        private GridDynamicFilter _filter;

        #region Constructor
        /// <summary>
        /// Both file names are joined to UserDataPath, read when the grid is loaded and written
        /// when a panel is picked.
        /// </summary>
        private const string GRIDSCHEMA = "AccountDropDownGridSchema.xml";
        private const string GRIDLOOKANDFEEL = "AccountDropDownLookAndFeel.xml";

        public SelectPanelForMappingDlg()
        {
            InitializeComponent();

            // Registers F1 help for this form through the shared help singleton.
            _help.SetF1Help(this, "14787067531.html");
        }
        #endregion

        #region Events
   
        private void SelectPanelForMappingDlg_Load(object sender, EventArgs e)
        {
            // Skips positioning and data loading in the designer, where the caller's properties
            // are not set.
            if (!DesignMode)
            {
                // Flips the form above the anchor when it would run past the screen bottom.
                // Example: bottom 1080, Height 294, Y 900, YAdjust 20 gives 1194 > 1080, so Y
                // becomes 900 - 314 = 586.
                if (Y + Height > Screen.FromControl(this).Bounds.Bottom)
                {
                    Y = Y - (YAdjust + this.Height);
                }
                Location = new Point(X, Y);

                // Column order must match the positional values passed to Rows.Add in
                // LoadPanelDataTable.
                _dt = new DataTable("Panel List");
                _dt.Columns.Add("Panel Name");
                _dt.Columns.Add("Panel Type");
                _dt.Columns.Add("Location");
                _dt.Columns.Add("Description");

                // Created before LoadPanelDataTable, which configures the filter and wires it to
                // the grid.
                _filter = new GridDynamicFilter();

                LoadPanelDataTable();
            }
        }

        private void LoadPanelDataTable()
        {
            // With a null or empty account list nothing is bound, so the grid stays empty and no
            // layout is applied.
            if (PanelAccounts != null && PanelAccounts.Count > 0)
            {
                _dt.Rows.Clear();

                foreach (var oneAccount in PanelAccounts)
                {
                    // Accounts whose name is already in AddedPanels are skipped, so only unused
                    // panels can be picked.
                    if (!AddedPanels.Contains(oneAccount.Name))
                    {
                        // Blank or whitespace location and description are shown as "-".
                        string loc = "-";
                        string desc = "-";
                        if(!String.IsNullOrWhiteSpace(oneAccount.Location))
                        {
                            loc = oneAccount.Location;
                        }
                        if(!String.IsNullOrWhiteSpace(oneAccount.Description))
                        {
                            desc = oneAccount.Description;
                        }
                        // The panel type is shown as the description text of its enum value.
                        _dt.Rows.Add(oneAccount.Name, RPSEnums.GetDescription(oneAccount.PanelType), loc, desc);
                    }
                }

                gridGroupingControl1.DataSource = _dt;

                // Turns filtering on for every bound column so the filter bar has a cell for each.
                for (int i = 0; i < gridGroupingControl1.TableDescriptor.Columns.Count; i++)
                {
                    gridGroupingControl1.TableDescriptor.Columns[i].AllowFilter = true;
                }

                gridGroupingControl1.TopLevelGroupOptions.ShowFilterBar = true;

                gridGroupingControl1.TableModel.EnableLegacyStyle = false;

                #region Dynamic Filter WireGrid

                // Always true here, because Load creates the filter before calling this method.
                if (_filter != null)
                {
                    MemoryStream stream;

                    // Adds a trailing backslash when missing, so "C:\\Data" and "C:\\Data\\" give
                    // the same operator store directory.
                    if (!String.IsNullOrWhiteSpace(UserDataPath))
                    {
                        string compareOperatorDir = UserDataPath;
                        if(!UserDataPath.EndsWith("\\"))
                        {
                             compareOperatorDir = UserDataPath + "\\";
                        }

                        _filter.OperatorStoreDirectory = compareOperatorDir;
                    }
                    stream = new MemoryStream();
                    // Loads compare operators from a new empty stream before wiring the filter to
                    // the grid.
                    _filter.LoadCompareOperatorStream(stream);

                    _filter.WireGrid(this.gridGroupingControl1);

                }

                #endregion

                //
                // Check for the Grid Schema and Grid Look and Feel file.
                // If it is not available, initialize the grid control to 
                // look normal.
                //
                string gridSchemaPath = Path.Combine(UserDataPath, GRIDSCHEMA);
                string gridLookAndFeelPath = Path.Combine(UserDataPath, GRIDLOOKANDFEEL);
                // A saved layout is used only when both files exist; if either is missing, the
                // defaults in the else branch apply instead.
                if (File.Exists(gridSchemaPath) && File.Exists(gridLookAndFeelPath))
                {
                    XmlReader readerSchema = new XmlTextReader(gridSchemaPath) { DtdProcessing = DtdProcessing.Prohibit };
                    XmlReader readerLookAndFeel = new XmlTextReader(gridLookAndFeelPath) { DtdProcessing = DtdProcessing.Prohibit };

                    // Schema first, then look and feel; both readers are closed after applying.
                    gridGroupingControl1.ApplyXmlSchema(readerSchema);
                    gridGroupingControl1.ApplyXmlLookAndFeel(readerLookAndFeel);

                    readerSchema.Close();
                    readerLookAndFeel.Close();
                }
                else
                {
                    ////Apply VisualStyles
                    gridGroupingControl1.ApplyVisualStyles = false;

                    //HIDE CAPTION ROW
                    gridGroupingControl1.TopLevelGroupOptions.ShowCaption = false;
                    // Hides the group drop area that the designer turned on.
                    gridGroupingControl1.ShowGroupDropArea = false;

                    ////Remove RowHeaders and More Options
                    gridGroupingControl1.ShowRowHeaders = false;
                    gridGroupingControl1.NestedTableGroupOptions.ShowCaption = false;
                    gridGroupingControl1.TableOptions.ShowRowHeader = false;
                    gridGroupingControl1.TableOptions.ShowTableRowHeaderAsCoveredRange = false;

                    gridGroupingControl1.ShowRelationFields = ShowRelationFields.Hide;

                    ////Set Selection Not Allowed.
                    gridGroupingControl1.TableOptions.AllowSelection = GridSelectionFlags.None;
                    // Together with AllowSelection None, this keeps a single current row as the
                    // only selection.
                    gridGroupingControl1.TableOptions.ListBoxSelectionMode = SelectionMode.One;
                    gridGroupingControl1.TableOptions.ListBoxSelectionCurrentCellOptions = GridListBoxSelectionCurrentCellOptions.None;

                    //Prevent New, Remove and Edit
                    gridGroupingControl1.TableDescriptor.AllowNew = false;
                    gridGroupingControl1.TableDescriptor.AllowRemove = false;
                    // The grid is read-only: no new, removed or edited records.
                    gridGroupingControl1.TableDescriptor.AllowEdit = false;

                    //Set Visual Style
                    gridGroupingControl1.GridVisualStyles = GridVisualStyles.Office2016White;

                    //Set Scrollbar properties
                    gridGroupingControl1.TableControl.VScroll = true;
                    // Scrollbars appear only when the content overflows.
                    gridGroupingControl1.TableControl.VScrollBehavior = GridScrollbarMode.Automatic;
                    gridGroupingControl1.TableControl.HScroll = true;
                    gridGroupingControl1.TableControl.HScrollBehavior = GridScrollbarMode.Automatic;
                    gridGroupingControl1.TableControl.EnableIntelliMouse = true;

                    //Set Column widths.
                    gridGroupingControl1.TableControl.SetColWidth(1, 4, new int[] { 155, 91, 132, 231 });
                }

                // Makes the first record current and selected so Enter picks it at once, with no
                // click needed.
                if (gridGroupingControl1.Table.Records.Count > 0)
                {
                    gridGroupingControl1.Table.Records[0].SetCurrent();
                    gridGroupingControl1.Table.Records[0].SetSelected(true);
                }
            }
        }

        private void SelectPanelForMappingDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void gridGroupingControl1_KeyUp(object sender, KeyEventArgs e)
        {
            // Trace only; the key handling is in the TableControl handlers.
            _UMMLog.Debug("gridGroupingControl1_KeyUp");
        }

        private void gridGroupingControl1_TableControlKeyUp(object sender, GridTableControlKeyEventArgs e)
        {
            _UMMLog.Debug("gridGroupingControl1_TableControlKeyUp");

            // Escape cancels and closes without saving the grid state.
            if (e.Inner.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.Inner.KeyCode == Keys.Enter)
            {
                // Finds the element under the current cell, which can be the record itself or one
                // of its rows.
                Element element = gridGroupingControl1.Table.GetInnerMostCurrentElement();
                if (element != null)
                {
                    GridTable table = element.ParentTable as GridTable;
                    // Gets the table control for the current element's table by its descriptor
                    // name, to read the current cell position.
                    GridCurrentCell modelCurrentCell = gridGroupingControl1.GetTableControl((table.TableDescriptor as SourceListDescriptor).Name).CurrentCell;
                    GridTableCellStyleInfo style = table.GetTableCellStyle(modelCurrentCell.RowIndex, modelCurrentCell.ColIndex);

                    GridRecord record = element as GridRecord;
                    // When the current element is a row of a record, its parent record is used
                    // instead.
                    if (record == null && element is GridRecordRow)
                        record = (element.ParentRecord as GridRecord);

                    if (record != null)
                    {
                        System.Console.WriteLine(style.TableCellIdentity.Column.Name);
                        _UMMLog.Debug("Going to choose " + record.GetValue("Panel Name"));

                        // DialogResult is set before the callback and Close, so code that reacts
                        // to the close sees OK.
                        this.DialogResult = DialogResult.OK;

                        PanelName = (string) record.GetValue("Panel Name");
                        this.ActionOnOK(Row, Col, PanelName);

                        // Layout and filter operators are saved only on a pick, so Escape or
                        // losing focus keeps the previous files.
                        SaveGridControlStateInformation();
                        Close();
                    }
                }
            }
        }

        private void gridGroupingControl1_TableControlKeyPress(object sender, GridTableControlKeyPressEventArgs e)
        {
            _UMMLog.Debug("gridGroupingControl1_TableControlKeyPress");
            // Character 27 is the ASCII Escape code and 13 is the carriage return sent by Enter;
            // each case is handled the same way as in the key-up handler.
            if (e.Inner.KeyChar == 27)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            else if (e.Inner.KeyChar == 13)
            {
                Element element = gridGroupingControl1.Table.GetInnerMostCurrentElement();
                if (element != null)
                {
                    GridTable table = element.ParentTable as GridTable;
                    GridCurrentCell modelCurrentCell = gridGroupingControl1.GetTableControl((table.TableDescriptor as SourceListDescriptor).Name).CurrentCell;
                    GridTableCellStyleInfo style = table.GetTableCellStyle(modelCurrentCell.RowIndex, modelCurrentCell.ColIndex);

                    GridRecord record = element as GridRecord;
                    if (record == null && element is GridRecordRow)
                        record = (element.ParentRecord as GridRecord);

                    if (record != null)
                    {
                        System.Console.WriteLine(style.TableCellIdentity.Column.Name);
                        _UMMLog.Debug("Going to choose " + record.GetValue("Panel Name"));

                        this.DialogResult = DialogResult.OK;

                        PanelName = (string)record.GetValue("Panel Name");
                        this.ActionOnOK(Row, Col, PanelName);

                        SaveGridControlStateInformation();
                        Close();
                    }
                }
            }
        }

        private void gridGroupingControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            _UMMLog.Debug("gridGroupingControl1_KeyPress");
        }

        private void gridGroupingControl1_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            // Trace only; selection by double-click is done in the current-cell control
            // double-click handler.
            _UMMLog.Debug("gridGroupingControl1_TableControlCellDoubleClick");
        }

        private void gridGroupingControl1_DoubleClick(object sender, EventArgs e)
        {
            _UMMLog.Debug("gridGroupingControl1_DoubleClick");
        }

        private void gridGroupingControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            _UMMLog.Debug("gridGroupingControl1_MouseDoubleClick");
        }

        private void gridGroupingControl1_TableControlCurrentCellControlDoubleClick(object sender, GridTableControlControlEventArgs e)
        {
            _UMMLog.Debug("gridGroupingControl1_TableControlCurrentCellControlDoubleClick");

            // Same pick sequence as the Enter branches: resolve the record, set OK, read "Panel
            // Name", invoke ActionOnOK, save state, close.
            Element element = gridGroupingControl1.Table.GetInnerMostCurrentElement();
            if (element != null)
            {
                GridTable table = element.ParentTable as GridTable;
                GridCurrentCell modelCurrentCell = gridGroupingControl1.GetTableControl((table.TableDescriptor as SourceListDescriptor).Name).CurrentCell;
                GridTableCellStyleInfo style = table.GetTableCellStyle(modelCurrentCell.RowIndex, modelCurrentCell.ColIndex);

                GridRecord record = element as GridRecord;
                if (record == null && element is GridRecordRow)
                    record = (element.ParentRecord as GridRecord);

                if (record != null)
                {
                    System.Console.WriteLine(style.TableCellIdentity.Column.Name);
                    _UMMLog.Debug("Going to choose " + record.GetValue("Panel Name"));

                    this.DialogResult = DialogResult.OK;

                    PanelName = (string)record.GetValue("Panel Name");
                    this.ActionOnOK(Row, Col, PanelName);

                    SaveGridControlStateInformation();
                    Close();
                }
            }
        }

        /// <summary>
        /// Writes the filter's compare operators, then overwrites both layout files so the next
        /// dialog opens with the same columns, widths and look.
        /// </summary>
        void SaveGridControlStateInformation()
        {
            string gridSchemaPath = Path.Combine(UserDataPath, GRIDSCHEMA);
            string gridLookAndFeelPath = Path.Combine(UserDataPath, GRIDLOOKANDFEEL);

            if (_filter != null)
            {
                _filter.SaveCompareOperatorStream();
            }

            XmlTextWriter schemaWriter = new XmlTextWriter(gridSchemaPath, Encoding.UTF8);
            XmlTextWriter lookAndFeelWriter = new XmlTextWriter(gridLookAndFeelPath, Encoding.UTF8);
            // Only the schema file is written indented; the look-and-feel file uses the writer's
            // default formatting.
            schemaWriter.Formatting = Formatting.Indented;

            gridGroupingControl1.WriteXmlSchema((XmlWriter)schemaWriter);
            gridGroupingControl1.WriteXmlLookAndFeel((XmlWriter) lookAndFeelWriter);

            schemaWriter.Close();
            lookAndFeelWriter.Close();
            
        }

        private void gridGroupingControl1_TableControlResizingRows(object sender, GridTableControlResizingRowsEventArgs e)
        {
            // Cancelling every row resize keeps all record rows at the fixed height.
            e.Inner.Cancel = true;
        }

        #endregion

        /// <summary>
        /// Closing on deactivation makes the form behave like a drop-down: clicking anywhere
        /// outside it dismisses it with no pick.
        /// </summary>
        private void SelectPanelForMappingDlg_Deactivate(object sender, EventArgs e)
        {
            _UMMLog.Debug(String.Format("SelectPanelForMappingDlg_Deactivate Point (x:{0} y:{1})", Cursor.Position.X, Cursor.Position.Y));
            Close();
        }

        private void gridGroupingControl1_TableControlCurrentCellShowingDropDown(object sender, GridTableControlCurrentCellShowingDropDownEventArgs e)
        {
            GridCurrentCell modelCurrentCell = e.TableControl.CurrentCell;

            // Only filter bar list cells are changed; other drop-downs keep their items.
            if (modelCurrentCell.Renderer.GetType() == typeof(GridListFilterBarCellRenderer))
            {
                ((GridListFilterBarCellRenderer)modelCurrentCell.Renderer).ListControlPart.Items.RemoveAt(1);
            }
        }

        private void gridGroupingControl1_TableControlCurrentCellCloseDropDown(object sender, GridTableControlPopupClosedEventArgs e)
        {
            GridCurrentCell modelCurrentCell = e.TableControl.CurrentCell;

            // Undoes the shift caused by removing item 1 from the filter list before it opened.
            // Example: choosing the entry shown at index 2 sets the index to 3. Index 0 is left as
            // it is.
            if (modelCurrentCell.Renderer.GetType() == typeof(GridListFilterBarCellRenderer))
            {
                GridListFilterBarCellRenderer renderer = (GridListFilterBarCellRenderer)modelCurrentCell.Renderer;
                if ((renderer.ListControlPart.SelectedIndex >= 1) &&
                    (renderer.ListControlPart.SelectedIndex <= renderer.ListControlPart.Items.Count - 1))
                {
                    renderer.ListControlPart.SelectedIndex = renderer.ListControlPart.SelectedIndex + 1;
                }
            }
        }

        /// <summary>
        /// Sets black text for every cell, which overrides the grey text colours set on the grid's
        /// appearance at design time.
        /// </summary>
        private void gridGroupingControl1_QueryCellStyleInfo(object sender, GridTableCellStyleInfoEventArgs e)
        {
            // Take care for the text colors of records and group rows.
            e.Style.TextColor = Color.Black;
        }
    }
}
