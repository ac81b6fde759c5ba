namespace UMM.CustomControls
{
    partial class HistoryControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Tools.SplitButtonRenderer splitButtonRenderer1 = new Syncfusion.Windows.Forms.Tools.SplitButtonRenderer();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle1 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle2 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle3 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle4 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            this._AAndUSplitter = new Syncfusion.Windows.Forms.Tools.SplitContainerAdv();
            this._refreshSplitBtn = new Syncfusion.Windows.Forms.Tools.SplitButton();
            this._clearBtn = new System.Windows.Forms.Button();
            this._usersGrid = new Syncfusion.Windows.Forms.Grid.GridControl();
            this.autoCompleteDataColumnInfo1 = new Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo("Account", 80, true);
            this.autoCompleteDataColumnInfo2 = new Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo("Type", 80, true);
            this.autoCompleteDataColumnInfo3 = new Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo("Location", 120, true);
            this.autoCompleteDataColumnInfo4 = new Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo("Description", 120, true);
            this._floatingMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._AAndUSplitter)).BeginInit();
            this._AAndUSplitter.Panel1.SuspendLayout();
            this._AAndUSplitter.Panel2.SuspendLayout();
            this._AAndUSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._usersGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // _AAndUSplitter
            // 
            this._AAndUSplitter.BeforeTouchSize = 1;
            this._AAndUSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AAndUSplitter.FixedPanel = Syncfusion.Windows.Forms.Tools.Enums.FixedPanel.Panel1;
            this._AAndUSplitter.IsSplitterFixed = true;
            this._AAndUSplitter.Location = new System.Drawing.Point(0, 0);
            this._AAndUSplitter.Name = "_AAndUSplitter";
            this._AAndUSplitter.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // _AAndUSplitter.Panel1
            // 
            this._AAndUSplitter.Panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this._AAndUSplitter.Panel1.Controls.Add(this._refreshSplitBtn);
            this._AAndUSplitter.Panel1.Controls.Add(this._clearBtn);
            // 
            // _AAndUSplitter.Panel2
            // 
            this._AAndUSplitter.Panel2.Controls.Add(this._usersGrid);
            this._AAndUSplitter.Size = new System.Drawing.Size(764, 287);
            this._AAndUSplitter.SplitterDistance = 25;
            this._AAndUSplitter.SplitterWidth = 1;
            this._AAndUSplitter.TabIndex = 0;
            // 
            // _refreshSplitBtn
            // 
            this._refreshSplitBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._refreshSplitBtn.BackColor = System.Drawing.SystemColors.Control;
            this._refreshSplitBtn.BeforeTouchSize = new System.Drawing.Size(162, 23);
            this._refreshSplitBtn.DropDownPosition = Syncfusion.Windows.Forms.Tools.Position.Bottom;
            this._refreshSplitBtn.ForeColor = System.Drawing.Color.Black;
            this._refreshSplitBtn.Location = new System.Drawing.Point(482, 1);
            this._refreshSplitBtn.MinimumSize = new System.Drawing.Size(75, 23);
            this._refreshSplitBtn.Name = "_refreshSplitBtn";
            splitButtonRenderer1.SplitButton = null;
            this._refreshSplitBtn.Renderer = splitButtonRenderer1;
            this._refreshSplitBtn.ShowDropDownOnButtonClick = false;
            this._refreshSplitBtn.Size = new System.Drawing.Size(162, 23);
            this._refreshSplitBtn.Style = Syncfusion.Windows.Forms.Tools.SplitButtonVisualStyle.Default;
            this._refreshSplitBtn.TabIndex = 7;
            this._refreshSplitBtn.Text = "Refresh";
            this._refreshSplitBtn.DropDowItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this._refreshSplitBtn_DropDowItemClicked);
            this._refreshSplitBtn.Click += new System.EventHandler(this._refreshSplitBtn_Click);
            // 
            // _clearBtn
            // 
            this._clearBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._clearBtn.Location = new System.Drawing.Point(663, 1);
            this._clearBtn.Name = "_clearBtn";
            this._clearBtn.Size = new System.Drawing.Size(75, 23);
            this._clearBtn.TabIndex = 5;
            this._clearBtn.Text = "&Clear";
            this._clearBtn.UseVisualStyleBackColor = true;
            this._clearBtn.Click += new System.EventHandler(this._selectBtn_Click);
            // 
            // _usersGrid
            // 
            this._usersGrid.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.None;
            gridBaseStyle1.Name = "Header";
            gridBaseStyle1.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.CellType = "Header";
            gridBaseStyle1.StyleInfo.Font.Bold = true;
            gridBaseStyle1.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            gridBaseStyle1.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            gridBaseStyle2.Name = "Standard";
            gridBaseStyle2.StyleInfo.Font.Facename = "Tahoma";
            gridBaseStyle2.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Window);
            gridBaseStyle3.Name = "Column Header";
            gridBaseStyle3.StyleInfo.BaseStyle = "Header";
            gridBaseStyle3.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            gridBaseStyle4.Name = "Row Header";
            gridBaseStyle4.StyleInfo.BaseStyle = "Header";
            gridBaseStyle4.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            gridBaseStyle4.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            this._usersGrid.BaseStylesMap.AddRange(new Syncfusion.Windows.Forms.Grid.GridBaseStyle[] {
            gridBaseStyle1,
            gridBaseStyle2,
            gridBaseStyle3,
            gridBaseStyle4});
            this._usersGrid.ColWidthEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridColWidth[] {
            new Syncfusion.Windows.Forms.Grid.GridColWidth(0, 35)});
            this._usersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._usersGrid.EnterKeyBehavior = Syncfusion.Windows.Forms.Grid.GridDirectionType.None;
            this._usersGrid.ExcelLikeCurrentCell = true;
            this._usersGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this._usersGrid.ListBoxSelectionMode = System.Windows.Forms.SelectionMode.One;
            this._usersGrid.Location = new System.Drawing.Point(0, 0);
            this._usersGrid.Name = "_usersGrid";
            this._usersGrid.Properties.ForceImmediateRepaint = false;
            this._usersGrid.Properties.MarkColHeader = true;
            this._usersGrid.Properties.MarkRowHeader = true;
            this._usersGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._usersGrid.RowHeightEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridRowHeight[] {
            new Syncfusion.Windows.Forms.Grid.GridRowHeight(0, 25)});
            this._usersGrid.SerializeCellsBehavior = Syncfusion.Windows.Forms.Grid.GridSerializeCellsBehavior.SerializeAsRangeStylesIntoCode;
            this._usersGrid.Size = new System.Drawing.Size(764, 261);
            this._usersGrid.SmartSizeBox = false;
            this._usersGrid.TabIndex = 1;
            this._usersGrid.UseRightToLeftCompatibleTextBox = true;
            this._usersGrid.VScrollBehavior = Syncfusion.Windows.Forms.Grid.GridScrollbarMode.Enabled;
            this._usersGrid.RowHeightsChanging += new Syncfusion.Windows.Forms.Grid.GridRowColSizeChangingEventHandler(this._usersGrid_RowHeightsChanging);
            this._usersGrid.ColWidthsChanged += new Syncfusion.Windows.Forms.Grid.GridRowColSizeChangedEventHandler(this._usersGrid_ColWidthsChanged);
            this._usersGrid.ColWidthsChanging += new Syncfusion.Windows.Forms.Grid.GridRowColSizeChangingEventHandler(this._usersGrid_ColWidthsChanging);
            this._usersGrid.ColsHiding += new Syncfusion.Windows.Forms.Grid.GridRowColHidingEventHandler(this._usersGrid_ColsHiding);
            this._usersGrid.ClipboardCanPaste += new Syncfusion.Windows.Forms.Grid.GridCutPasteEventHandler(this._usersGrid_ClipboardCanPaste);
            this._usersGrid.CurrentCellActivating += new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this._usersGrid_CurrentCellActivating);
            this._usersGrid.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this._usersGrid_CellClick);
            this._usersGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this._usersGrid_MouseDown);
            // 
            // autoCompleteDataColumnInfo1
            // 
            this.autoCompleteDataColumnInfo1.ColumnHeaderText = "Account";
            this.autoCompleteDataColumnInfo1.ImageColumn = false;
            this.autoCompleteDataColumnInfo1.MatchingColumn = true;
            this.autoCompleteDataColumnInfo1.MinColumnWidth = 80;
            this.autoCompleteDataColumnInfo1.Visible = true;
            // 
            // autoCompleteDataColumnInfo2
            // 
            this.autoCompleteDataColumnInfo2.ColumnHeaderText = "Type";
            this.autoCompleteDataColumnInfo2.ImageColumn = false;
            this.autoCompleteDataColumnInfo2.MatchingColumn = false;
            this.autoCompleteDataColumnInfo2.MinColumnWidth = 80;
            this.autoCompleteDataColumnInfo2.Visible = true;
            // 
            // autoCompleteDataColumnInfo3
            // 
            this.autoCompleteDataColumnInfo3.ColumnHeaderText = "Location";
            this.autoCompleteDataColumnInfo3.ImageColumn = false;
            this.autoCompleteDataColumnInfo3.MatchingColumn = false;
            this.autoCompleteDataColumnInfo3.MinColumnWidth = 120;
            this.autoCompleteDataColumnInfo3.Visible = true;
            // 
            // autoCompleteDataColumnInfo4
            // 
            this.autoCompleteDataColumnInfo4.ColumnHeaderText = "Description";
            this.autoCompleteDataColumnInfo4.ImageColumn = false;
            this.autoCompleteDataColumnInfo4.MatchingColumn = false;
            this.autoCompleteDataColumnInfo4.MinColumnWidth = 120;
            this.autoCompleteDataColumnInfo4.Visible = true;
            // 
            // _floatingMenu
            // 
            this._floatingMenu.Name = "_floatingMenu";
            this._floatingMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // HistoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this._AAndUSplitter);
            this.Name = "HistoryControl";
            this.Size = new System.Drawing.Size(764, 287);
            this.Load += new System.EventHandler(this.AccountsAndUsersControl_Load);
            this.Enter += new System.EventHandler(this.UsersControl_Enter);
            this._AAndUSplitter.Panel1.ResumeLayout(false);
            this._AAndUSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._AAndUSplitter)).EndInit();
            this._AAndUSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._usersGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.SplitContainerAdv _AAndUSplitter;
        private System.Windows.Forms.Button _clearBtn;
        private Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo autoCompleteDataColumnInfo1;
        private Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo autoCompleteDataColumnInfo2;
        private Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo autoCompleteDataColumnInfo3;
        private Syncfusion.Windows.Forms.Tools.AutoCompleteDataColumnInfo autoCompleteDataColumnInfo4;
        private Syncfusion.Windows.Forms.Grid.GridControl _usersGrid;
        private System.Windows.Forms.ContextMenuStrip _floatingMenu;
        private Syncfusion.Windows.Forms.Tools.SplitButton _refreshSplitBtn;
    }
}
